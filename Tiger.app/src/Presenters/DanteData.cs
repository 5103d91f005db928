/*
 * Declares an empty data class used as the type argument of DantePresenters.
 */
using static Tiger.bas.Core.Protocal;

namespace Tiger.app.Presenters
{
    public class DanteData
    {
        public DanteData()
        {

        }
    }
}
