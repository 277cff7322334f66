using System;
using System.Collections;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace VideoEditingSDKLib
{
    /// <summary>Provides a means to access folder objects in a project.</summary>
    [Guid("623623A8-3D4E-4A67-89EA-71F00D71E70C")]
    public interface IFolder : VEFolder
    {
    }
}
