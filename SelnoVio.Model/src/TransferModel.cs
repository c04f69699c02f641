/*
 * Holds one transfer record as plain serializable properties: outgoing and incoming account names
 * and numbers, an amount, a fee and a remark.
 */
using System;

namespace SelnoVio.Model
{
    [Serializable]
    public class TransferModel
    {
        #region Property

        /// <summary>
        /// The time is kept as a string, so nothing here parses or checks it.
        /// </summary>
        public string TsfDatetime { get; set; }

        public string TsfOutAccname { get; set; }

        public string TsfOutAccount { get; set; }

        public string TsfInAccname { get; set; }

        public string TsfInAccount { get; set; }

        public double TsfAmt { get; set; }

        public double TsfFeeAmt { get; set; }

        public string TsfRemark { get; set; }

        #endregion
    }
}
