/*
 * Lists the computers of the local Windows network (workstations and servers announced in the
 * domain or work group) through NetServerEnum of netapi32. Where the machine has no Windows network
 * browsing (any system other than Windows) the list can't be had: called from a background thread
 * it throws, so CtrlSoporteParaRed repeats the call on the thread of the screen, where it tells the
 * user and returns an empty list, so the server name can still be typed by hand.
 */
using System;
using System.Collections;
using System.Runtime.InteropServices;
using System.Threading;
using System.Windows.Forms;

namespace RENTENOR.Manager.Classes
{
    public class NetworkBrowser
    {
        private const int MaxPreferredLength = -1;
        private const int SvTypeWorkstation = 0x00000001;
        private const int SvTypeServer = 0x00000002;
        private const int NerrSuccess = 0;

        private const string MensajeServicioNoDisponible = "Este equipo no cuenta con el servicio de exploración de la red de Windows, por lo que no se puede mostrar la lista de computadoras de su red local.";

        [DllImport("Netapi32", CharSet = CharSet.Auto, SetLastError = true)]
        private static extern int NetServerEnum(string serverName, int level, ref IntPtr bufferPointer, int prefMaxLen,
            out int entriesRead, out int totalEntries, int serverType, string domain, out int resumeHandle);

        [DllImport("Netapi32", SetLastError = true)]
        private static extern int NetApiBufferFree(IntPtr buffer);

        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto)]
        private struct ServerInfo100
        {
            internal int sv100_platform_id;
            [MarshalAs(UnmanagedType.LPWStr)]
            internal string sv100_name;
        }

        /// <summary>
        /// Regresa los nombres de las computadoras de la red local.
        /// </summary>
        public ArrayList GetNetworkComputers()
        {
            var networkComputers = new ArrayList();

            if (Environment.OSVersion.Platform != PlatformID.Win32NT)
            {
                if (!(SynchronizationContext.Current is WindowsFormsSynchronizationContext))
                    throw new PlatformNotSupportedException(MensajeServicioNoDisponible);

                MessageBox.Show(MensajeServicioNoDisponible + "\n\nPara conectarse a un SERVIDOR, desmarque \"Seleccionar el nombre del SERVIDOR de una lista\" y escriba su nombre.",
                    "Mensaje de Informacion", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return networkComputers;
            }

            var buffer = IntPtr.Zero;
            try
            {
                int entriesRead;
                int totalEntries;
                int resumeHandle;
                var sizeofInfo = Marshal.SizeOf(typeof(ServerInfo100));

                var ret = NetServerEnum(null, 100, ref buffer, MaxPreferredLength, out entriesRead, out totalEntries,
                    SvTypeWorkstation | SvTypeServer, null, out resumeHandle);

                if (ret == NerrSuccess)
                {
                    for (var i = 0; i < totalEntries; i++)
                    {
                        var tmpBuffer = new IntPtr(buffer.ToInt64() + (i * sizeofInfo));
                        var serverInfo = (ServerInfo100) Marshal.PtrToStructure(tmpBuffer, typeof(ServerInfo100));
                        networkComputers.Add(serverInfo.sv100_name);
                    }
                }
            }
            finally
            {
                if (buffer != IntPtr.Zero)
                    NetApiBufferFree(buffer);
            }

            return networkComputers;
        }
    }
}
