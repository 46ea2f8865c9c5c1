using System.Runtime.CompilerServices;
using Android.Runtime;

namespace Com.Seltetec.Printer.Connectivity
{
    public partial class ConnectivityService
    {
    }
}
