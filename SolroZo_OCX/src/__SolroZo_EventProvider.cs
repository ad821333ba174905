/*
 * Links managed OnScaleComm handlers to the control's COM connection point. The provider looks up
 * the connection point on the first add. It then gives each handler its own __SolroZo_SinkHelper,
 * advised separately and listed with its cookie. The helper forwards each OnScaleComm call to its
 * delegate. Removing the last handler, Dispose or finalization releases the connection point, and
 * a later add looks it up again. Every change happens under a lock on the provider, so the list
 * and the connection point stay in step.
 */
using System;
using System.Collections;

using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;

namespace SolroZo_OCX
{
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ClassInterface(ClassInterfaceType.None)]
    public sealed class __SolroZo_SinkHelper : __SolroZo
    {
        /// <summary>
        /// A public field rather than a property because Advise writes the cookie through an out
        /// argument, and C# accepts only variables or fields there.
        /// </summary>
        public int m_dwCookie;
        public __SolroZo_OnScaleCommEventHandler m_OnScaleCommDelegate;

        internal __SolroZo_SinkHelper()
        {
            m_dwCookie = 0;
            m_OnScaleCommDelegate = null;
        }

        public void OnScaleComm()
        {
            // If no delegate is set, the call is ignored. This matters because add_OnScaleComm
            // advises the helper before assigning its delegate.
            if(!(m_OnScaleCommDelegate is null))
            {
                m_OnScaleCommDelegate();
            }
        }
    }

    internal sealed class __SolroZo_EventProvider : __SolroZo_Event, IDisposable
    {
        private IConnectionPointContainer m_ConnectionPointContainer;

        private ArrayList m_aEventSinkHelpers;

        private IConnectionPoint m_ConnectionPoint;



        private void Init()
        {
            Guid riid = typeof(__SolroZo).GUID;
            m_ConnectionPointContainer.FindConnectionPoint(ref riid, out m_ConnectionPoint);
            m_aEventSinkHelpers = new ArrayList();
        }

        public void add_OnScaleComm(__SolroZo_OnScaleCommEventHandler handler)
        {
            lock(this)
            {
                if(m_ConnectionPoint is null)
                {
                    Init();
                }

                var eventSinkHelper = new __SolroZo_SinkHelper();
                // Advise must succeed before the helper is recorded; if it throws, nothing is
                // added to the list. The cookie is kept so that Unadvise can later detach exactly
                // this sink.
                m_ConnectionPoint.Advise(eventSinkHelper, out eventSinkHelper.m_dwCookie);
                eventSinkHelper.m_OnScaleCommDelegate = handler;
                m_aEventSinkHelpers.Add(eventSinkHelper);
            }
        }

        public void remove_OnScaleComm(__SolroZo_OnScaleCommEventHandler handler)
        {
            lock(this)
            {
                // A null list means nothing was added yet, or the last sink was already removed,
                // so the call then does nothing.
                if(!(m_aEventSinkHelpers is null))
                {
                    int count = m_aEventSinkHelpers.Count;
                    for(int index = 0; index < count; index++)
                    {
                        var helper = (__SolroZo_SinkHelper)m_aEventSinkHelpers[index];
                        // Delegates are equal only when they share method and target. Only the
                        // first match is removed, so a handler added twice needs two removes.
                        if(!(helper.m_OnScaleCommDelegate is null) && helper.m_OnScaleCommDelegate.Equals(handler))
                        {
                            m_aEventSinkHelpers.RemoveAt(index);
                            m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            // count was read before RemoveAt, so a value of 1 means the list is
                            // now empty. For example, with two handlers the first remove keeps the
                            // connection point and the second releases it.
                            if(count <= 1)
                            {
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
        }



        public __SolroZo_EventProvider(object container)
        {
            m_ConnectionPointContainer = (IConnectionPointContainer)container;
        }



        /// <summary>
        /// Detaches every sink helper that is still advised and releases the connection point.
        /// </summary>
        private void UnadviseAll()
        {
            lock(this)
            {
                if(!(m_ConnectionPoint is null))
                {
                    foreach(__SolroZo_SinkHelper helper in m_aEventSinkHelpers)
                    {
                        m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                    }
                    Marshal.ReleaseComObject(m_ConnectionPoint);
                    m_ConnectionPoint = null;
                    m_aEventSinkHelpers = null;
                }
            }
        }

        /// <summary>
        /// Runs for a provider that was never disposed. A finalizer must not throw, so a connection
        /// point that can no longer be reached is left as it is.
        /// </summary>
        ~__SolroZo_EventProvider()
        {
            try
            {
                UnadviseAll();
            }
            catch(Exception)
            {
            }
        }

        public void Dispose()
        {
            UnadviseAll();

            // Cleanup has already run, so the finalizer would only repeat it.
            GC.SuppressFinalize(this);
        }
    }
}
