using System.Drawing;
using System.IO;
using System.Windows.Forms;
using System.Xml.Serialization;
using Jalvovio.Libraries.LqtTransducer;
using Jalvovio.Libraries.NordaVia;

namespace Jalvovio.Libraries.ConfigLQTProduction
{
    /// <summary>
    /// Production window (plain for now): the device's production data as XML, the system monitor
    /// (core and profiler values), an empty tab and a button that shows the log. Works on
    /// SingleTransducer's current device.
    /// </summary>
    public class TransducerDataForm : Form
    {
        private readonly TabControl tabs = new TabControl { Dock = DockStyle.Fill };
        private readonly TabPage tabEmpty = new TabPage("Empty");
        private readonly TextBox txtProdData = new TextBox { Multiline = true, ReadOnly = true, WordWrap = false, ScrollBars = ScrollBars.Both, Dock = DockStyle.Fill };
        private readonly PropertyGrid gridCore = new PropertyGrid { Dock = DockStyle.Top, Height = 200, ToolbarVisible = false, HelpVisible = false };
        private readonly Label lblMonitor = new Label { Dock = DockStyle.Top, Height = 20 };
        private readonly PropertyGrid gridProfiler = new PropertyGrid { Dock = DockStyle.Fill, ToolbarVisible = false, HelpVisible = false };

        public TransducerDataForm()
        {
            var tabProdData = new TabPage("Production data");
            tabProdData.Controls.Add(txtProdData);
            var tabMonitor = new TabPage("System monitor");
            tabMonitor.Controls.Add(gridProfiler);
            tabMonitor.Controls.Add(gridCore);
            tabMonitor.Controls.Add(lblMonitor);
            tabs.TabPages.AddRange(new[] { tabProdData, tabMonitor, tabEmpty });
            Controls.Add(tabs);
            var btnLog = new Button { Text = "Show log", Dock = DockStyle.Bottom };
            btnLog.Click += (sender, e) => Log.Show();
            Controls.Add(btnLog);
            Text = "Transducer data";
            ClientSize = new Size(600, 500);
            UpdateUi();
            UpdateCoreUi();
        }

        /// <summary> Shows the current production data. </summary>
        public void UpdateUi()
        {
            var prodData = SingleTransducer.Instance.TdProdData;
            using (var writer = new StringWriter())
            {
                new XmlSerializer(prodData.GetType()).Serialize(writer, prodData);
                txtProdData.Text = writer.ToString();
            }
        }

        /// <summary> Shows the system monitor (operational mode, profiler state, core config, profiler values); the main form calls it from its update thread. </summary>
        public void UpdateCoreUi()
        {
            if (InvokeRequired)
            {
                BeginInvoke((MethodInvoker)UpdateCoreUi);
                return;
            }
            var transducer = SingleTransducer.Instance.Transducer;
            lblMonitor.Text = "Operational mode: " + transducer.Data.MonitorCoreMeasured.OperationalMode + "    Profiler: " + (transducer.ProfilerStatus ? "on" : "off");
            gridCore.SelectedObject = SingleTransducer.Instance.TdProdData.MonitorCoreConfig;
            gridProfiler.SelectedObject = SingleTransducer.Instance.SmData;
            gridCore.Refresh();
            gridProfiler.Refresh();
        }

        /// <summary> Called after production data was loaded from a file. </summary>
        public void LoadXMLHelper()
        {
            UpdateUi();
        }

        /// <summary> Asks the device to switch its profiler to the other state (command 1 = on, 0 = off), then reads the state back into ProfilerStatus. </summary>
        public void ToggleProfilerOnOff()
        {
            var transducer = SingleTransducer.Instance.Transducer;
            transducer.Data.MonitorCoreCommand.Command = (byte)(transducer.ProfilerStatus ? 0 : 1);
            transducer.WriteGroupData(DataGroups.SystemMonitorCommand);
            transducer.SendMsg(Lqt60F.Ids.SYSTEM_MONITOR_COMMAND_LOAD);
        }

        /// <summary> Requests the profiler counters; the reply fills SmData. </summary>
        public void PollProfiler()
        {
            SingleTransducer.Instance.Transducer.SendMsg(Lqt60F.Ids.SYSTEM_MONITOR_PROFILER_DATA);
        }

        public void SelectTabEmpty()
        {
            tabs.SelectedTab = tabEmpty;
        }

        public void ReadDeviceProductionData()
        {
            SingleTransducer.Instance.Transducer.ReadProdData();
        }

        public void WriteDeviceProductionData()
        {
            SingleTransducer.Instance.Transducer.WriteProdData();
        }
    }
}
