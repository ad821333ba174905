// Stand-in for the scale's ActiveX control (the vendor's OCX), which is a Windows COM component
// and does not run here. The AxHost stand-in creates it by its CLSID. It implements the control's
// _SolroZo interface and the connection point of its __SolroZo events, and reads the scale from
// its port: port n is the file COM<n> in the folder named by SOLROZO_PORTS (default: the working
// folder), where each line the scale sends is "<status> <units> <weight>".
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;
using System.Threading;
using System.Windows.Forms;

namespace SolroZo_OCX
{
    [Guid("6FE83B84-FBF6-40EA-AE10-924E849CA88B")]
    public class SolroZoControl : _SolroZo, IConnectionPointContainer, IConnectionPoint, IDisposable
    {
        // The kinds of ScaleCommEvent.
        private const short Weight = 1, Status = 2, Disconnect = 3, Reconnect = 4;
        private const double KilogramsPerPound = 0.45359237;

        private readonly Dictionary<int, __SolroZo> sinks = new Dictionary<int, __SolroZo>();
        private int lastCookie;
        // Each ScaleOpen starts a new session; a reading thread stops once its session is over.
        private volatile int session;
        private double pounds;

        public int CommID { get; set; }
        public short CommPort { get; set; }
        public WT_NOTIFY_ENUM WtNotification { get; set; }
        public WT_UOM_ENUM NetWtUnits { get; set; }
        public short ScaleCommEvent { get; private set; }
        public short RawWtUnits { get; private set; }
        public string RawWt { get; private set; } = "";
        public string FormattedWt { get; private set; } = "";
        public short ScaleStatus { get; private set; }
        public object NetWt
        {
            get
            {
                switch (NetWtUnits)
                {
                    case WT_UOM_ENUM.wtKilograms: return (float)(pounds * KilogramsPerPound);
                    case WT_UOM_ENUM.wtGrams: return (float)(pounds * KilogramsPerPound * 1000);
                    case WT_UOM_ENUM.wtOunces: return (float)(pounds * 16);
                    default: return (float)pounds;
                }
            }
        }
        public short ConnectStatus { get; private set; }

        public void AboutBox()
        {
            MessageBox.Show("SolroZo scale control (stand-in), version " + ControlVersion(), "About SolroZo");
        }

        /// <summary>
        /// Non-zero opens port CommPort and reads it from its current end on a background thread;
        /// events are sent to the synchronization context of the caller. 0 closes the port.
        /// </summary>
        public short ScaleOpen(ref short connectassert)
        {
            int current = ++session;
            ConnectStatus = 0;
            string port = Path.Combine(Environment.GetEnvironmentVariable("SOLROZO_PORTS") ?? "", "COM" + CommPort);
            if (connectassert != 0 && File.Exists(port))
            {
                var stream = new FileStream(port, FileMode.Open, FileAccess.Read, FileShare.ReadWrite);
                stream.Seek(0, SeekOrigin.End);
                SynchronizationContext context = SynchronizationContext.Current;
                new Thread(() => Read(stream, current, context)) { IsBackground = true }.Start();
            }
            return 0;
        }

        public void Dispose()
        {
            session++;
        }

        private void Read(Stream stream, int current, SynchronizationContext context)
        {
            using (var reader = new StreamReader(stream))
            {
                string pending = "", previous = null;
                DateTime heard = DateTime.Now;
                while (session == current)
                {
                    pending += reader.ReadToEnd();
                    int end = pending.IndexOf('\n');
                    if (end < 0)
                    {
                        if (ConnectStatus == 1 && DateTime.Now - heard > TimeSpan.FromSeconds(3))
                        {
                            ConnectStatus = 0;
                            Send(Disconnect, current, context);
                        }
                        Thread.Sleep(50);
                        continue;
                    }
                    string[] fields = pending.Substring(0, end).Split((char[])null, StringSplitOptions.RemoveEmptyEntries);
                    pending = pending.Substring(end + 1);
                    short status, units;
                    double weight;
                    if (fields.Length != 3 || !short.TryParse(fields[0], out status) || status < 0 || status > 15
                        || !short.TryParse(fields[1], out units) || units < 1 || units > 4
                        || !double.TryParse(fields[2], NumberStyles.Float, CultureInfo.InvariantCulture, out weight))
                    {
                        continue;
                    }
                    heard = DateTime.Now;
                    string reading = string.Join(" ", fields);
                    bool changed = reading != previous;
                    previous = reading;
                    ScaleStatus = status;
                    RawWtUnits = units;
                    RawWt = fields[2];
                    FormattedWt = Format(weight, units);
                    pounds = units == 1 ? weight / KilogramsPerPound : units == 3 ? weight / 1000 / KilogramsPerPound : weight;
                    if (ConnectStatus == 0)
                    {
                        ConnectStatus = 1;
                        Send(Reconnect, current, context);
                    }
                    Send(changed || WtNotification == WT_NOTIFY_ENUM.wtEverytime ? Weight : Status, current, context);
                }
            }
        }

        /// <summary>
        /// The weight in its raw unit with its label: kilograms (1), pounds and decimal ounces (2),
        /// grams (3), pounds and ounces to the nearest eighth (4).
        /// </summary>
        private static string Format(double weight, short units)
        {
            switch (units)
            {
                case 1:
                    return weight.ToString("0.000", CultureInfo.InvariantCulture) + " kg";
                case 3:
                    return weight.ToString("0", CultureInfo.InvariantCulture) + " g";
                case 2:
                    double tenths = Math.Round(weight * 160);
                    return Math.Floor(tenths / 160) + " lb " + (tenths % 160 / 10).ToString("0.0", CultureInfo.InvariantCulture) + " oz";
                default:
                    long eighths = (long)Math.Round(weight * 128), part = eighths % 8, of = 8;
                    while (part > 0 && part % 2 == 0)
                    {
                        part /= 2;
                        of /= 2;
                    }
                    return eighths / 128 + " lb " + eighths % 128 / 8 + (part > 0 ? " " + part + "/" + of : "") + " oz";
            }
        }

        /// <summary>
        /// Raises the event on the context's thread, waiting for it; nothing once the session is
        /// over.
        /// </summary>
        private void Send(short kind, int current, SynchronizationContext context)
        {
            SendOrPostCallback fire = state =>
            {
                if (session == current)
                {
                    Raise(kind);
                }
            };
            if (context == null)
            {
                fire(null);
            }
            else
            {
                context.Send(fire, null);
            }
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
