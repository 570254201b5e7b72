/*
 * Declares a handler signature taking a FileContainerPx marshaled as a COM interface, hidden from
 * COM.
 */
using System.Runtime.InteropServices;

namespace RCEngineLib
{
    [ComVisible(false)]
    public delegate void _IDataDiscTaskPxEvents_OnLoadDiscEventHandler([In] [MarshalAs(UnmanagedType.Interface)] FileContainerPx loadedContainer);
}
