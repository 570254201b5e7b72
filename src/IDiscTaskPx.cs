/*
 * Declares a two-method COM task interface: Start takes a StartDiscTaskType and returns a
 * ProjectResultType, and cancel takes no arguments.
 */
using System;
using System.Runtime.InteropServices;

namespace RCEngineLib {    

    [ComImport, Guid("DE4D8F4B-31F2-4380-BD0C-A55A4B01DECD"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    public interface IDiscTaskPx
    {   
        [DispId(1)]
        ProjectResultType Start([In] StartDiscTaskType startType);

        [DispId(2)]
        void cancel();
    }
}
