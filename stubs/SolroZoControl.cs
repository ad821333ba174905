// Stand-in for the scale's ActiveX control (the vendor's OCX), which is a Windows COM component
// and does not run here. The AxHost stand-in creates it by its CLSID. It implements the control's
// _SolroZo interface and the connection point of its __SolroZo events.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;
using System.Windows.Forms;

namespace SolroZo_OCX
{
    [Guid("6FE83B84-FBF6-40EA-AE10-924E849CA88B")]
    public class SolroZoControl : _SolroZo, IConnectionPointContainer, IConnectionPoint
    {
        private readonly Dictionary<int, __SolroZo> sinks = new Dictionary<int, __SolroZo>();
        private int lastCookie;

        public int CommID { get; set; }
        public short CommPort { get; set; }
        public WT_NOTIFY_ENUM WtNotification { get; set; }
        public WT_UOM_ENUM NetWtUnits { get; set; }
        public short ScaleCommEvent { get; private set; }
        public short RawWtUnits { get; private set; }
        public string RawWt { get; private set; } = "";
        public string FormattedWt { get; private set; } = "";
        public short ScaleStatus { get; private set; }
        public object NetWt { get { return 0f; } }
        public short ConnectStatus { get; private set; }

        public void AboutBox()
        {
            MessageBox.Show("SolroZo scale control (stand-in), version " + ControlVersion(), "About SolroZo");
        }

        public short ScaleOpen(ref short connectassert)
        {
            return 0;
        }

        public string ControlVersion()
        {
            Version version = GetType().Assembly.GetName().Version;
            return version.Major + "." + version.Minor;
        }

        /// <summary>
        /// Fires OnScaleComm to every advised sink, with ScaleCommEvent set to the event's kind.
        /// </summary>
        internal void Raise(short kind)
        {
            __SolroZo[] targets;
            lock (sinks)
            {
                targets = sinks.Values.ToArray();
            }
            ScaleCommEvent = kind;
            foreach (__SolroZo sink in targets)
            {
                sink.OnScaleComm();
            }
        }

        public void FindConnectionPoint(ref Guid riid, out IConnectionPoint ppCP)
        {
            if (riid != typeof(__SolroZo).GUID)
            {
                throw new COMException("No connection point for " + riid, unchecked((int)0x80040200));
            }
            ppCP = this;
        }

        public void EnumConnectionPoints(out IEnumConnectionPoints ppEnum)
        {
            throw new NotSupportedException();
        }

        public void GetConnectionInterface(out Guid pIID)
        {
            pIID = typeof(__SolroZo).GUID;
        }

        public void GetConnectionPointContainer(out IConnectionPointContainer ppCPC)
        {
            ppCPC = this;
        }

        public void Advise(object pUnkSink, out int pdwCookie)
        {
            lock (sinks)
            {
                pdwCookie = ++lastCookie;
                sinks.Add(pdwCookie, (__SolroZo)pUnkSink);
            }
        }

        public void Unadvise(int dwCookie)
        {
            lock (sinks)
            {
                sinks.Remove(dwCookie);
            }
        }

        public void EnumConnections(out IEnumConnections ppEnum)
        {
            throw new NotSupportedException();
        }
    }
}
