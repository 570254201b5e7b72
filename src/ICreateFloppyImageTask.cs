/*
 * Exposes a single COM method, Run, on a native task object; it returns a ProjectResultType and is
 * reached by late-bound callers through DispId 3.
 */
using System;
using System.Runtime.InteropServices;

namespace RCEngineLib {    

    [ComImport, Guid("C245D1EE-B50E-44B8-8605-49211666C955"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    public interface ICreateFloppyImageTask
    {
        [DispId(3)]
        ProjectResultType Run();
    }
}
