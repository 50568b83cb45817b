using System;

namespace Match.DataObjects
{
    /// <summary>
    /// Dataobject som används för att visa resultat för en deltagare
    /// </summary>
    public class ResultData
    {
        /// <summary>
        /// Results are keyed by the start number string, the same key used for timing data.
        /// </summary>
        private String _StartNumber;
        /// <summary>
        /// The four placings are independent fields, and nothing here checks that they are
        /// consistent with one another. A participant who is 5th overall could, for example, be 2nd
        /// by gender.
        /// </summary>
        private int _PositionTotal;
        private int _PositionTotalGender;
        private int _PositionStartClass;
        /// <summary>
        /// This placing narrows the start class group further to the same gender.
        /// </summary>
        private int _PositionStartClassGender;
        /// <summary>
        /// The finishing time is a duration, not a clock time, unlike RegistredTimeData.Time.
        /// </summary>
        private TimeSpan _FinishingTime;

        ///<summary>
        /// Deltagarens startnummer
        ///</summary>
        public String StartNumber
        {
            get { return _StartNumber; }
            set { _StartNumber = value; }
        }

        ///<summary>
        /// Deltagarens placering bland samtliga startande
        ///</summary>
        public int PositionTotal
        {
            get { return _PositionTotal; }
            set { _PositionTotal = value; }
        }

        ///<summary>
        /// Deltagarens placering i förhåland till deltagare med samma kön
        ///</summary> 
        public int PositionTotalGender
        {
            get { return _PositionTotalGender; }
            set { _PositionTotalGender = value; }
        }

        ///<summary>
        /// Deltagarens placering i förhållande till deltagare i samma startklass
        ///</summary> 
        public int PositionStartClass
        {
            get { return _PositionStartClass; }
            set { _PositionStartClass = value; }
        }

        ///<summary>
        /// Deltagarens placering i förhållande till deltagare i samma startklass och med samma kön
        ///</summary> 
        public int PositionStartClassGender
        {
            get { return _PositionStartClassGender; }
            set { _PositionStartClassGender = value; }
        }

        /// <summary>
        /// Deltagarens sluttid
        /// </summary>
        public TimeSpan FinishingTime
        {
            get { return _FinishingTime; }
            set { _FinishingTime = value; }
        }
    }
}
