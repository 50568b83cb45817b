/*
 * Holds a display text paired with a Guid so a list control can show a readable label while code
 * reads back the identifier of the chosen entry.
 */
using System;
namespace Match.ManagementApplication.Classes
{
    public class ComboBoxItem
    {
        private string _Text;
        private Guid _ID;

        public ComboBoxItem(string Text, Guid ID)
        {
            _Text = Text;
            _ID = ID;
        }
        public string Text
        {
            get
            {
                return _Text;
            }
            set
            {
                _Text = value;
            }
        }

        public Guid ID
        {
            get
            {
                return _ID;
            }
            set
            {
                _ID = value;
            }
        }
        /// <summary>
        /// WinForms list controls with no DisplayMember show an item's ToString(), so returning the
        /// text makes the label appear while ID stays hidden.
        /// </summary>
        public override string ToString()
        {
            return _Text;
        }
    }
}
