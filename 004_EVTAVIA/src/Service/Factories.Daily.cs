using BLL.Interface;

namespace EVTAVIA
{
    public partial class BelraTorSpring
    {
        public static Daily GetDaily() { return new Daily(); }
    }
}
