using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace VideoEditingSDKLib
{
    /// <summary>Provides a means to access methods and properties that compose and manage item set of project.</summary>
    [Guid("E2594F78-616D-42A2-AED7-B6674CE948E9")]
    public interface IVEItemArray
    {
    }

    /// <summary>Provides a means to access methods and properties that compose and manage item set of project.</summary>
    [Guid("DD04D6A2-4E49-4341-B829-C9A1D5E538C8"), ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class VEItemArrayClass : IVEItemArray
    {
    }
}
