// Stand-in for the ActiveX hosting of System.Windows.Forms.AxHost, which needs COM and does not
// run here. It is declared in the wrapper's namespace so that AxSolroZo binds to it unchanged, and
// holds only the members that the wrapper and the form's designer use.
using System;
using System.ComponentModel;
using System.Linq;
using System.Runtime.InteropServices.ComTypes;
using System.Windows.Forms;

namespace AxSolroZo_OCX
{
    public class AxHost : Control, ISupportInitialize
    {
        private readonly Guid clsid;
        private object ocx;

        protected AxHost(string clsid)
        {
            this.clsid = new Guid(clsid);
        }

        protected delegate void AboutBoxDelegate();

        /// <summary>
        /// The delegate serves the designer's About verb; the program calls AboutBox() itself.
        /// </summary>
        protected void SetAboutBoxDelegate(AboutBoxDelegate d)
        {
        }

        public System.Windows.Forms.AxHost.State OcxState { get; set; }

        protected object GetOcx()
        {
            return ocx;
        }

        protected virtual void AttachInterfaces()
        {
        }

        protected virtual void CreateSink()
        {
        }

        protected virtual void DetachSink()
        {
        }

        public void BeginInit()
        {
        }

        /// <summary>
        /// Creates the control registered for the CLSID, as COM would: the stand-ins' class that
        /// carries that Guid.
        /// </summary>
        public void EndInit()
        {
            Type type = typeof(AxHost).Assembly.GetTypes().First(t => t.GUID == clsid);
            ocx = Activator.CreateInstance(type);
            AttachInterfaces();
            CreateSink();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && ocx != null)
            {
                DetachSink();
                // Releasing the control ends it, as the last release of a COM object does.
                (ocx as IDisposable)?.Dispose();
                ocx = null;
            }
            base.Dispose(disposing);
        }

        public enum ActiveXInvokeKind
        {
            MethodInvoke,
            PropertyGet,
            PropertySet
        }

        public class InvalidActiveXStateException : Exception
        {
            public InvalidActiveXStateException(string name, ActiveXInvokeKind kind)
                : base(kind + " of " + name + " needs an attached ActiveX control")
            {
            }
        }

        [AttributeUsage(AttributeTargets.Class)]
        public sealed class ClsidAttribute : Attribute
        {
            public ClsidAttribute(string clsid)
            {
            }
        }

        /// <summary>
        /// Advises a sink on the source's connection point for the event interface, as COM does.
        /// </summary>
        public class ConnectionPointCookie
        {
            private IConnectionPoint connectionPoint;
            private int cookie;

            public ConnectionPointCookie(object source, object sink, Type eventInterface)
            {
                Guid riid = eventInterface.GUID;
                ((IConnectionPointContainer)source).FindConnectionPoint(ref riid, out connectionPoint);
                connectionPoint.Advise(sink, out cookie);
            }

            public void Disconnect()
            {
                connectionPoint.Unadvise(cookie);
            }
        }
    }
}
