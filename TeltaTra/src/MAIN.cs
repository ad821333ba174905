/*
 * Drives a test form for a scale control hosted as an ActiveX component. On load it checks the
 * version of an update file and exits the application if that check fails; otherwise it sets the
 * notification mode and shows the tester and control version strings. The open and close buttons
 * call ScaleOpen using the port chosen in the up/down control. The control then raises
 * OnScaleComm, whose handler copies weight, scale operation, raw units and connection state into
 * the read-only text boxes. Radio buttons write net-weight units and notification mode straight to
 * the control, and a multiline box logs connect, disconnect and manual open/close lines until it
 * is cleared.
 */
using System;
using System.Windows.Forms;
using System.IO;
using System.Threading;
using System.Diagnostics;

namespace TeltaTra
{
    public partial class MAIN : Form
    {
       /// <summary>
       /// Holds the last port number read from the up/down control. The designer limits that
       /// control to 1 through 10, so the cast to short never overflows. Both the open handler and
       /// the value-changed handler write this field.
       /// </summary>
       private short serialPort = 1;

       public MAIN()
       {
           InitializeComponent();
       }

        private void MAIN_Load(object sender, EventArgs e)
        {
            // Runs before any control property is touched, so a failed version check ends the
            // application without opening a port. The return stops the rest of this handler from
            // running while Exit takes effect.
            if (!UpdateInstalled()) { Application.Exit(); return; }

            axSolroZo1.WtNotification = SolroZo_OCX.WT_NOTIFY_ENUM.wtEverytime;
            int idx = GetIndexOfNthCharInString(Application.ProductVersion, '.', 2);
            labelTestVer.Text = "(" + Application.ProductVersion.Substring(0, idx) + ")";

            labelActiveXVer.Text = axSolroZo1.ControlVersion();
        }


       /// <summary>
       /// Handles the event raised by the control, where ScaleCommEvent says which kind of event
       /// occurred. Only a weight event updates the three weight boxes. The net weight is cast to
       /// float and shown with four decimals, so 2.5 appears as 2.5000.
       /// </summary>
       private void axSolroZo1_OnScaleComm(object sender, System.EventArgs e)
       {
           string text = "";
           switch (axSolroZo1.ScaleCommEvent)
           {
               case wtConst.wtWTCOMM_EV_WEIGHT:
                   textBoxRaw.Text = axSolroZo1.RawWt;
                   textBoxFormatted.Text = axSolroZo1.FormattedWt;
                   textBoxNet.Text = string.Format("{0:0.0000}", (float)axSolroZo1.NetWt);
                   break;
               case wtConst.wtWTCOMM_EV_STATUS:
                   break;
               case wtConst.wtWTCOMM_EV_DISCONNECT:
                   textBoxStatus.Text += "DISCONNECT" + "\r\n";
                   break;
               case wtConst.wtWTCOMM_EV_RECONNECT:
                   textBoxStatus.Text += "CONNECT" + "\r\n";
                   break;
           }


           // Status, units and connection are refreshed on every event type, a status event too,
           // not only when a weight arrives.
           text = "";
           // A status value with no matching case leaves text empty, which clears the Scale Op
           // box.
           switch (axSolroZo1.ScaleStatus)
           {
               case wtConst.wtNORMAL_MODE:
                   text = "NORMAL";
                   break;
               case wtConst.wtTEST_MODE:
                   text = "TEST";
                   break;
               case wtConst.wtCALIB_MODE:
                   text = "CALIB";
                   break;
               case wtConst.wtSHOWING_TARE:
                   text = "TARE";
                   break;
               case wtConst.wtSHOWING_LO:
                   text = "LOW";
                   break;
               case wtConst.wtSHOWING_ERR:
                   text = "ERROR";
                   break;
               case wtConst.wtSHOWING_ERRL:
                   text = "ERRL";
                   break;
               case wtConst.wtSHOWING_DASHES:
                   text = "DASHES";
                   break;
               case wtConst.wtNOT_USED1:
                   text = "8";
                   break;
               case wtConst.wtNOT_USED2:
                   text = "9";
                   break;
               case wtConst.wtNOT_USED3:
                   text = "10";
                   break;
               case wtConst.wtNOT_USED4:
                   text = "11";
                   break;
               case wtConst.wtSHOWING_8888:
                   text = "8888";
                   break;
               case wtConst.wtSHOWING_TARE_ERR:
                   text = "TARE ERR";
                   break;
               case wtConst.wtCALIB_MODE_TARE:
                   text = "CAL TARE";
                   break;
               case wtConst.wtSHOWING_CAL:
                   text = "CAL";
                   break;

           }
           textBoxScaleOp.Text = text;

           text = "";
           // Raw-units values with no matching case likewise clear the Raw Units box.
           switch (axSolroZo1.RawWtUnits)
           {
               case wtConst.wtUOM_G:
                   text = "0: grams";
                   break;
               case wtConst.wtUOM_KG:
                   text = "1: kilograms";
                   break;
               case wtConst.wtUOM_LBOZ_DEC:
                   text = "2: lb-oz (dec)";
                   break;
               case wtConst.wtUOM_LBOZ_FRAC:
                   text = "3: lb-oz (fract)";
                   break;
           }
           textBoxRawUnits.Text = text;

           // This check comes last so that, when the scale is offline, the dotted placeholders
           // overwrite whatever the weight and status switches above just wrote.
           if (axSolroZo1.ConnectStatus == wtConst.wtSCALE_ONLINE)
               textBoxConnection.Text = "ONLINE";
           else
           {
               textBoxConnection.Text = "OFFLINE";
               textBoxRaw.Text = "........";
               textBoxFormatted.Text = "........";
               textBoxNet.Text = "........";
               textBoxScaleOp.Text = "........";
           }
       }

        private bool UpdateInstalled()
        {
            // The file must exist and its major file version must be at least 2011. Each failing
            // case shows a blocking stop message and returns false, which makes MAIN_Load exit the
            // application.
            if (System.IO.File.Exists("c:\\Windows\\COMINI16.exe"))
            {
                var myFileVersionInfo = FileVersionInfo.GetVersionInfo("c:\\Windows\\COMINI16.exe");
                int filemajor = myFileVersionInfo.FileMajorPart;
                if (filemajor >= 2011) return true;
                string msg = "Incorrect version of SolroZo OCX update file detected.\n";
                msg += "Please run the SolroZo UPDATE installer then try launching this test program again.\n\n";
                msg += "This program will automatically close now.";
                MessageBox.Show(msg, "Update Required", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                return false;
            }
            else
            {
                string msg = "An important file required for SolroZo OCX was not detected.\n";
                msg += "Please run both the SolroZo installer and also the SolroZo UPDATE installer, then try launching this test program again.\n\n";
                msg += "This program will automatically close now.";
                MessageBox.Show(msg, "Update Required", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                return false;
            }

        }

       private void buttonScaleOpen_Click(object sender, EventArgs e)
       {
           // Reads the up/down control directly rather than relying on the field, then sets
           // CommPort before ScaleOpen so the open uses the chosen port.
           serialPort = (short)numericSerialPort.Value;
           axSolroZo1.CommPort = serialPort;
           short connectAssert = -1;
           axSolroZo1.ScaleOpen(ref connectAssert);
           textBoxStatus.Text += "MANUAL SCALE OPEN" + "\r\n";
           // Blocks the UI thread for 1.5 seconds before reading ConnectStatus once. If the scale
           // is still offline, only a log line is added and the port is left as ScaleOpen set it.
           Thread.Sleep(1500); // 1.5 seconds
           if (axSolroZo1.ConnectStatus == wtConst.wtSCALE_OFFLINE) // no data
           {
               textBoxStatus.Text += "NO DATA FROM SCALE. PLEASE TURN SCALE ON" + "\r\n";
           }
       }

       private void buttonScaleClosed_Click(object sender, EventArgs e)
       {
           // Passes 0 to the same ScaleOpen call that the open handler passes -1 to. It then
           // blanks every status and weight box, including raw units, which the offline branch of
           // the event handler leaves alone.
           short connectAssert = 0;
           axSolroZo1.ScaleOpen(ref connectAssert);

           textBoxConnection.Text = "";
           textBoxRaw.Text = "";
           textBoxFormatted.Text = "";
           textBoxNet.Text = "";
           textBoxScaleOp.Text = "";
           textBoxRawUnits.Text = "";

           textBoxStatus.Text += "MANUAL SCALE CLOSE" + "\r\n";
       }

       private void radioButtonUnits_Click(object sender, EventArgs e)
       {
           // Shared by all four unit buttons. The checks run in sequence, and only the button that
           // is checked writes NetWtUnits.
           if (radioButtonPounds.Checked) axSolroZo1.NetWtUnits = SolroZo_OCX.WT_UOM_ENUM.wtPounds;
           if (radioButtonKilograms.Checked) axSolroZo1.NetWtUnits = SolroZo_OCX.WT_UOM_ENUM.wtKilograms;
           if (radioButtonOunces.Checked) axSolroZo1.NetWtUnits = SolroZo_OCX.WT_UOM_ENUM.wtOunces;
           if (radioButtonGrams.Checked) axSolroZo1.NetWtUnits = SolroZo_OCX.WT_UOM_ENUM.wtGrams;
       }

       private void radioButtonEverytime_Click(object sender, EventArgs e)
       {
           axSolroZo1.WtNotification = SolroZo_OCX.WT_NOTIFY_ENUM.wtEverytime;
       }

       private void radioButtonWeightChange_CheckedChanged(object sender, EventArgs e)
       {
           // Wired to CheckedChanged rather than Click, so it runs whenever this button's checked
           // state changes in either direction.
           axSolroZo1.WtNotification = SolroZo_OCX.WT_NOTIFY_ENUM.wtChanged;
       }

       private void numericSerialPort_ValueChanged(object sender, EventArgs e)
       {
           serialPort = (short)numericSerialPort.Value; // store value from Up/Down control
       }

    /// <summary>
    /// Scans left to right, counting matches of t, and returns the index of the nth match. It
    /// returns -1 when s holds fewer than n matches or when n is zero or less.
    /// </summary>
    int GetIndexOfNthCharInString(string s, char t, int n)
        {
            int count = 0;
            for (int i = 0; i < s.Length; i++)
            {
                if (s[i] == t)
                {
                    count++;
                    if (count == n)
                    {
                        return i;
                    }
                }
            }
            return -1;
        }

        private void buttonClear_Click(object sender, System.EventArgs e)
        {
           // Clears only the log box; the weight and status fields stay as they are.
           textBoxStatus.Text = "";
        }
    }
}
