/*
 * Carries one serializable record made of an AccId, a UserAcc, four names (AccName, TsfOutAccName,
 * TsfInAccName, OldAccName), an Acccount string, four double amounts, a CurrType, a Remark and an
 * int Flag. Every property is a plain pass-through to its private field, with no validation and no
 * links between fields. Any rule about these values, such as how the amounts relate or which names
 * must be filled, has to be kept by the code that fills or reads the object.
 */
using System;

namespace SelnoVio.Model
{
    /// <summary>
    /// [Serializable] means the runtime serializes the private fields rather than the properties,
    /// so renaming a field changes the serialized form even when the property name stays the same.
    /// </summary>
    [Serializable]
    public class AssetAccDtlModel
    {
        /// <summary>
        /// accId is 0 until set; the class neither assigns nor checks it.
        /// </summary>
        private int accId;
        private string userAcc;
        private string accName;
        private string tsfOutAccName;
        private string tsfInAccName;
        /// <summary>
        /// oldAccName is stored apart from accName and the class never copies one into the other,
        /// so a caller that needs both must set both.
        /// </summary>
        private string oldAccName;
        private string acccount;
        /// <summary>
        /// The four amounts are doubles that start at 0.0 and are never tied together here; for
        /// example, setting BgnAmt to 100 and TsfAmt to 30 leaves AccBal at 0.0, and TsfFee is not
        /// subtracted from anything.
        /// </summary>
        private double bgnAmt;
        private double accBal;
        private double tsfAmt;
        private double tsfFee;
        private string currType;
        private string remark;
        /// <summary>
        /// flag is an int with no named values in this class; it starts at 0 and accepts any
        /// integer.
        /// </summary>
        private int flag;

        public int AccId
        {
            get
            {
                return accId;
            }
            set
            {
                accId = value;
            }
        }

        public string UserAcc
        {
            get
            {
                return userAcc;
            }
            set
            {
                userAcc = value;
            }
        }

        public string AccName
        {
            get
            {
                return accName;
            }
            set
            {
                accName = value;
            }
        }

        public string TsfOutAccName
        {
            get
            {
                return tsfOutAccName;
            }
            set
            {
                tsfOutAccName = value;
            }
        }

        public string TsfInAccName
        {
            get
            {
                return tsfInAccName;
            }
            set
            {
                tsfInAccName = value;
            }
        }

        public string OldAccName
        {
            get
            {
                return oldAccName;
            }
            set
            {
                oldAccName = value;
            }
        }

        public string Acccount
        {
            get
            {
                return acccount;
            }
            set
            {
                acccount = value;
            }
        }

        public double BgnAmt
        {
            get
            {
                return bgnAmt;
            }
            set
            {
                bgnAmt = value;
            }
        }

        public double AccBal
        {
            get
            {
                return accBal;
            }
            set
            {
                accBal = value;
            }
        }

        public double TsfAmt
        {
            get
            {
                return tsfAmt;
            }
            set
            {
                tsfAmt = value;
            }
        }

        public double TsfFee
        {
            get
            {
                return tsfFee;
            }
            set
            {
                tsfFee = value;
            }
        }

        public string CurrType
        {
            get
            {
                return currType;
            }
            set
            {
                currType = value;
            }
        }

        public string Remark
        {
            get
            {
                return remark;
            }
            set
            {
                remark = value;
            }
        }

        /// <summary>
        /// Returns and stores flag unchanged, with no range check.
        /// </summary>
        public int Flag
        {
            get
            {
                return flag;
            }
            set
            {
                flag = value;
            }
        }
    }
}
