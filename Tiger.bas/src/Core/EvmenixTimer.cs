/*
 * Extends System.Timers.Timer so that each timer carries its own context: a fixed-size array of
 * object slots, an IP address and a retry-style TimeoutCount that defaults to 4. An Elapsed
 * handler can cast its sender back to this type and read that context. The slot count is fixed by
 * the constructor and never changes afterwards. GetParamObject and SetParamObject check the bounds
 * and report a bad index by returning null or false rather than throwing.
 */
using System.Timers;
using Timer = System.Timers.Timer;

namespace Tiger.bas.Core
{
    using System.ComponentModel;
    using System.Net;

    /// <summary>
    ///     计时器
    /// </summary>
    [ToolboxItem(false)]
    public class EvmenixTimer : Timer
    {
        // 参数对象数组
        #region Private Variables (2) 

        private object[] paramobjs;

        private IPAddress paramstr;

        #endregion Private Variables

        #region Public Instance Constructors (4) 

        /// <summary>
        ///     构造
        /// </summary>
        public EvmenixTimer()
        {
            // The parameterless form gets a single slot, so only index 0 can be read or written.
            paramobjs = new object[1];
        }

        /// <summary>
        ///     构造 带参数
        /// </summary>
        /// <param name="interval"></param>
        /// <param name="maxparams"></param>
        public EvmenixTimer(double interval, uint maxparams)
            : base(interval)
        {
            paramobjs = new object[(int)maxparams];
        }

        /// <summary>
        ///     构造函数
        /// </summary>
        /// <param name="ip"></param>
        /// <param name="interval"></param>
        /// <param name="ev"></param>
        /// <param name="param"></param>
        /// 1.0
        public EvmenixTimer(IPAddress ip, double interval, ElapsedEventHandler ev, params object[] param)
            : base(interval)
        {
            // The extra arguments are copied one by one into the timer's own array, so the slot
            // count equals the number of extra arguments passed.
            paramobjs = new object[param.Length];
            for (var i = 0; i < param.Length; i++)
            {
                paramobjs[i] = param[i];
            }
            // The handler is attached before Enabled is set to true, so the timer starts running
            // in this constructor and its first tick already reaches the handler.
            Elapsed += ev;
            ParamString = ip;
            Enabled = true;
        }

        /// <summary>
        ///     构造函数
        /// </summary>
        /// <param name="interval"></param>
        /// <param name="timeoutCount"></param>
        /// <param name="maxparams"></param>
        public EvmenixTimer(double interval, int timeoutCount, uint maxparams)
            : base(interval)
        {
            paramobjs = new object[(int)maxparams];
            // Only counts from 1 to 99 are accepted; 0, negative or 100 and above leave the
            // field's default of 4 in place.
            if (timeoutCount > 0 && timeoutCount < 100)
            {
                TimeoutCount = timeoutCount;
            }
        }

        #endregion Public Instance Constructors

        #region Public Instance Methods (2) 

        /// <summary>
        ///     得到数据
        /// </summary>
        /// <param name="index"></param>
        /// <returns></returns>
        public object GetParamObject(int index)
        {
            if (index >= paramobjs.Length || index < 0)
            {
                // Null here cannot be told apart from a slot in range that has never been set.
                return null;
            }
            return paramobjs[index];
        }

        /// <summary>
        ///     设置数据
        /// </summary>
        /// <param name="index"></param>
        /// <param name="val"></param>
        /// <returns></returns>
        public bool SetParamObject(int index, object val)
        {
            if (index >= paramobjs.Length || index < 0)
            {
                return false;
            }
            paramobjs[index] = val;
            return true;
        }

        #endregion Public Instance Methods

        #region Public Instance Properties (1) 

        public IPAddress ParamString
        {
            get { return paramstr; }
            set { paramstr = value; }
        }

        #endregion Public Instance Properties

        #region Public Instance Fields (1) 

        /// <summary>
        /// Public, writable field with a default of 4; only the constructor that takes a timeout
        /// count applies the 1 to 99 range check.
        /// </summary>
        public int TimeoutCount = 4;

        #endregion Public Instance Fields
    }
}
