/*
 * Holds fixed tables of 16-bit addresses, one public static array per setting such as meter, mute,
 * delay, gain, equalizer band, mix, crossover, limiter, compressor and expander, plus a
 * byte-backed enum of biquad filter kinds. Callers pick an entry by its position in a table, and
 * since the arrays are writable static fields, every caller shares the same instances and any
 * element write is seen everywhere.
 */
namespace Tiger.bas.Core
{
    public static class DspChnnAddress
    {
        /// <summary>
        /// Each of these four tables has 12 entries in no numeric order, so the index, not the
        /// value, selects an entry; for example MeterAddr[0] is 449 but MeterAddr[1] is 448.
        /// </summary>
        public static ushort[] MeterAddr = { 449, 448, 450, 451, 8087, 8084, 8085, 8086, 8088, 8089, 8091, 8090 };
        public static ushort[] MuteAddr = { 65, 62, 71, 68, 7286, 7292, 7295, 7289, 7298, 7301, 7304, 7307 };
        public static ushort[] DelayAddr = { 445, 444, 447, 446, 2260, 2261, 2262, 2263, 2264, 2265, 2266, 2267 };
        public static ushort[] GainAddr = { 19309, 19301, 19305, 19313, 19317, 19321, 19329, 19325, 19412, 19413, 19414, 19415 };

        /// <summary>
        /// Each of the four tables holds 31 entries: two runs of 15 stepping by 5 and one final
        /// value apart from them. The runs are not always contiguous (table 1 jumps from 597 to
        /// 827, table 3 goes straight from 747 to 752), so addresses must be read from the table
        /// rather than computed from the first one.
        /// </summary>
        public static ushort[] InGeqAddr1 ={
	    527, 532, 537, 542, 547, 552, 557, 562, 567, 572, 577, 582, 587, 592, 597, 
	    827, 832, 837, 842, 847, 852, 857, 862, 867, 872, 877, 882, 887, 892, 897, 
	   1052
    };
        public static ushort[] InGeqAddr2 ={
	    452, 457, 462, 467, 472, 477, 482, 487, 492, 497, 502, 507, 512, 517, 522, 
	    902, 907, 912, 917, 922, 927, 932, 937, 942, 947, 952, 957, 962, 967, 972, 
	   1187
    };
        public static ushort[] InGeqAddr3 ={
	    677, 682, 687, 692, 697, 702, 707, 712, 717, 722, 727, 732, 737, 742, 747, 
	    752, 757, 762, 767, 772, 777, 782, 787, 792, 797, 802, 807, 812, 817, 822, 
	   1142
    };
        public static ushort[] InGeqAddr4 ={
	    602, 607, 612, 617, 622, 627, 632, 637, 642, 647, 652, 657, 662, 667, 672, 
	    977, 982, 987, 992, 997,1002,1007,1012,1017,1022,1027,1032,1037,1042,1047, 
	   1097
    };
        public static ushort[] InPeqAddr1 = { 1290, 1295, 1300, 1305, 1310, 1315, 1320, 1325 };
        public static ushort[] InPeqAddr2 = { 1380, 1385, 1390, 1395, 1400, 1405, 1410, 1415 };
        public static ushort[] InPeqAddr3 = { 1335, 1340, 1345, 1350, 1355, 1360, 1365, 1370 };
        public static ushort[] InPeqAddr4 = { 1245, 1250, 1255, 1260, 1265, 1270, 1275, 1280 };
        /// <summary>
        /// Eight tables of 15 entries stepping by 5; each starts 75 below the one before, so
        /// OutPeqAddr8 up to OutPeqAddr1 together form one unbroken run from 6684 to 7279.
        /// </summary>
        public static ushort[] OutPeqAddr1 ={
	    7209, 7214, 7219, 7224, 7229, 7234, 7239, 7244, 7249, 
	    7254, 7259, 7264, 7269, 7274, 7279 
    };
        public static ushort[] OutPeqAddr2 ={
	    7134, 7139, 7144, 7149, 7154, 7159, 7164, 7169, 7174, 
	    7179, 7184, 7189, 7194, 7199, 7204 
    };
        public static ushort[] OutPeqAddr3 ={
	    7059, 7064, 7069, 7074, 7079, 7084, 7089, 7094, 7099, 
	    7104, 7109, 7114, 7119, 7124, 7129 
    };
        public static ushort[] OutPeqAddr4 ={
	    6984, 6989, 6994, 6999, 7004, 7009, 7014, 7019, 7024, 
	    7029, 7034, 7039, 7044, 7049, 7054 
    };
        public static ushort[] OutPeqAddr5 ={
	    6909, 6914, 6919, 6924, 6929, 6934, 6939, 6944, 6949, 
	    6954, 6959, 6964, 6969, 6974, 6979
    };
        public static ushort[] OutPeqAddr6 ={
	    6834, 6839, 6844, 6849, 6854, 6859, 6864, 6869, 6874, 
	    6879, 6884, 6889, 6894, 6899, 6904 
    };
        public static ushort[] OutPeqAddr7 ={
	    6759, 6764, 6769, 6774, 6779, 6784, 6789, 6794, 6799,
	    6804, 6809, 6814, 6819, 6824, 6829 
    };
        public static ushort[] OutPeqAddr8 ={
	    6684, 6689, 6694, 6699, 6704, 6709, 6714, 6719, 6724, 
	    6729, 6734, 6739, 6744, 6749, 6754 
    };
        /// <summary>
        /// Entry 0 stands apart; entries 1 to 32 cover 2220 to 2251 once each, interleaved so that
        /// each row of 8 steps by 4.
        /// </summary>
        public static ushort[] MixAddr ={
	     44, 2221, 2225, 2229, 2233, 2237, 2241, 2245, 2249,
	   2220, 2224, 2228, 2232, 2236, 2240, 2244, 2248,
	   2223, 2227, 2231, 2235, 2239, 2243, 2247, 2251,
	   2222, 2226, 2230, 2234, 2238, 2242, 2246, 2250
    };
        /// <summary>
        /// 24 entries: the first 17 step by 20 from 2268 to 2588, the last 7 step by 512 from 3100
        /// to 6172.
        /// </summary>
        public static ushort[] XoverAddr ={
	    2268, 2288, 2308, 2328, 2348, 2368, 2388, 2408, 2428, 2448, 2468, 2488,
	    2508, 2528, 2548, 2568, 2588, 3100, 3612, 4124, 4636, 5148, 5660, 6172
    };

        public static ushort[] XoverSlope = { 12, 24, 36, 48 };

        /// <summary>
        /// 16 entries in two rows of 8, neither in ascending order, so position again decides the
        /// entry.
        /// </summary>
        public static ushort[] LimiterAddr ={
	    7317, 7314, 7311, 7308, 7320, 7323, 7326, 7329,
	   19423,19421,19419,19417,19425,19427,19429,19431
    };
        public static ushort[] LimiterGRAddr = { 7332, 7339, 7338, 7337, 7336, 7335, 7334, 7333 };
        public static ushort[] InvestAddr = { 19404, 19405, 19406, 19407, 19408, 19409, 19410, 19411 };
        public static ushort[] CompAddr ={ 1502, 1448, 1610, 1556 };
        /// <summary>
        /// Each CompKeepDecay value is one less than the CompDecay value at the same index, and the
        /// expander pair below follows the same rule.
        /// </summary>
        public static ushort[] CompDecay ={ 19385, 19378, 19399, 19392 };
        public static ushort[] CompKeepDecay ={ 19384, 19377, 19398, 19391 };
        public static ushort[] CompGRAddr ={ 2253, 2252, 2255, 2254 };
        public static ushort[] ExpandAddr ={ 1286, 1232, 1394, 1340 };
        public static ushort[] ExpandDecay ={ 19357, 19350, 19371, 19364 };
        public static ushort[] ExpandKeepDecay ={ 19356, 19349, 19370, 19363 };
        public static ushort[] ExpandGRAddr ={ 1849, 1848, 1851, 1850 };
    }

    /// <summary>
    /// Backed by byte, with bqEQ = 0 and the rest numbered 1 to 8 in order. Filters2.TBQType
    /// numbers bqHighPass 0 and bqLowPass 1, so values cannot be cast between the two enums without
    /// remapping.
    /// </summary>
    public enum TBQ_Type : byte
    {
        bqEQ = 0,
        bqHighPass,		//高通
        bqLowPass,		//低通
        bqHighShelf,	//高低音增益
        bqLowShelf,		//低音增益
        bqPhaseShift,	//移相
        bqNotch,		//陷波
        bqAllpass1st,	//１阶全通
        bqAllpass2nd,	//２阶全通
    }
}
