/*
 * Holds one visibility switch per record column; with no constructor every switch starts false, so
 * all columns read as hidden until set.
 */
using System;

namespace SelnoVio.Model
{
    [Serializable]
    public class ColumnsModel
    {
        public bool IdVisible { get; set; }

        public bool BillNoVisible { get; set; }
        public bool DatetimeVisible { get; set; }
        public bool ClassVisible { get; set; }
        public bool ProVisible { get; set; }
        public bool AccVisible { get; set; }
        public bool AmtVisible { get; set; }

        public bool TypeVisible { get; set; }
        public bool PayerVisible { get; set; }
        public bool MonthVisible { get; set; }
        public bool RemarkVisible { get; set; }
        public bool BillImageVisible { get; set; }
        /// <summary>
        /// The only non-boolean member; it starts null and nothing here checks its contents.
        /// </summary>
        public string TagFlag { get; set; }
    }
}
