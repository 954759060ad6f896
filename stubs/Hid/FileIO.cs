// Stand-in for the Windows CreateFile call (kernel32.dll) that opens handles to the radio unit.
// No device exists here: a handle opens only on the unit's device path while the unit is attached
// (see OduUnit); any other path gives an invalid handle. The handles own no OS resource.
using System;
using Microsoft.Win32.SafeHandles;

namespace BriveNia
{
    public class FileIO
    {
        public static SafeFileHandle CreateFile(string lpFileName, uint dwDesiredAccess, int dwShareMode, IntPtr lpSecurityAttributes, int dwCreationDisposition, int dwFlagsAndAttributes, int hTemplateFile)
        {
            if (lpFileName == OduUnit.PathName && OduUnit.Attached)
                return new SafeFileHandle(new IntPtr(1), false);

            return new SafeFileHandle(new IntPtr(-1), false);
        }
    }
}
