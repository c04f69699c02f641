/*
 * Carries RegistCode, ActiveCode and an ActiveStates value together as one serializable record.
 * Each property only reads or writes its own backing field, so null or empty codes are kept
 * exactly as given.
 */
using System;

namespace SelnoVio.Model
{
    [Serializable]
    public class ActiveKeyModel
    {
        private string registCode;
        private string activeCode;
        /// <summary>
        /// Marked [Serializable], so these private fields are what gets serialized; renaming them
        /// changes the serialized shape.
        /// </summary>
        private ActiveStates activeState;

        public string RegistCode
        {
            get
            {
                return registCode;
            }
            set
            {
                registCode = value;
            }
        }

        public string ActiveCode
        {
            get
            {
                return activeCode;
            }
            set
            {
                activeCode = value;
            }
        }

        public ActiveStates ActiveState
        {
            get
            {
                return activeState;
            }
            set
            {
                activeState = value;
            }
        }
    }
}
