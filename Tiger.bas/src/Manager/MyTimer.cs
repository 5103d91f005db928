/*
 * A System.Timers.Timer that also carries one arbitrary object, stored with SetNum and read back
 * with GetNum.
 */
using System.Timers;

namespace Tiger.bas.Manager
{
    public class MyTimer : Timer
    {
        private object _value;

        public object GetNum()
        {
            return this._value;
        }

        public void SetNum(object value)
        {
            this._value = value;
        }
    }
}
