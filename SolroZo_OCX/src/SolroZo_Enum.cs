/*
 * Values the WtNotification and NetWtUnits properties pass across COM as plain integers. They must
 * match the control's numbering.
 */
using System;
using System.Runtime.InteropServices;

namespace SolroZo_OCX
{
    [Guid("190E0A87-16FB-48D8-93E3-4CA93A3D9027")]
    public enum WT_NOTIFY_ENUM
    {
        wtEverytime = 0,
        wtChanged = 1
    }

    [Guid("F4A275CC-B387-4E2F-89C9-B3B85453B5F1")]
    public enum WT_UOM_ENUM
    {
        wtPounds = 0,
        wtKilograms = 1,
        wtGrams = 2,
        wtOunces = 3
    }
}
