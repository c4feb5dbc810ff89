/*
 * Drives the six analog outputs of the transducer held by SingleTransducer.Instance in a Windows
 * Forms view. A lazily created singleton holds one AnalogOutput per output index and passes
 * redraw, read-back, setpoint, live-value and translation calls on to each of them, but only after
 * SetUiBound(true) has been called. Each AnalogOutput keeps no settings of its own: it reads and
 * writes the production and user data entry at its index, shows them in its public controls, and
 * maps up to five input points to output values through AnalogInOutLinEq. Control handlers write
 * into the user data and then call UpdateUI, which detaches the handlers, rebuilds the validating
 * input controls and the equation, and attaches the handlers again. Inputs are stored in secondary
 * units and converted when a point is shown or read back in Primary display mode. Edit states go
 * to one TextInputEventHandler per output, and the duplicate check always runs across all six
 * outputs together.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Jalvovio.Libraries.NordaVia;
using static Jalvovio.Libraries.NordaVia.LanguageControl;

namespace Jalvovio.Libraries.LqtTransducer
{
    /// <summary>
    /// Lazily created singleton. Instance builds the object on first access and returns that same
    /// object on every later access, so the six outputs and the flags below are shared by every
    /// caller.
    /// </summary>
    public sealed class AnalogOutputs
    {
        private static readonly System.Lazy<AnalogOutputs> lazy =
            new System.Lazy<AnalogOutputs>(() => new AnalogOutputs());

        public static AnalogOutputs Instance { get { return lazy.Value; } }

        /// <summary>
        /// Stays false until SetUiBound(true) is called. While it is false, UpdateUI,
        /// UpdateDataFromUI, UpdateSetpointValUI, UpdateMqUiVal and TranslateText return without
        /// touching any output.
        /// </summary>
        private bool isUIbound = false;


        /// <summary>
        /// One entry per analog output, created with indexes 0 to 5 that match their list
        /// positions. outputs[i] therefore reads and writes entry i of the transducer's production
        /// and user output arrays. AO1 to AO6 and the indexer read this list by position.
        /// </summary>
        public List<AnalogOutput> outputs = new List<AnalogOutput>
        { 
            new AnalogOutput(0),
            new AnalogOutput(1),
            new AnalogOutput(2),
            new AnalogOutput(3),
            new AnalogOutput(4),
            new AnalogOutput(5)
        };

        /// <summary>
        /// Holds the result of the last hasDuplicateInputsAnalog pass across all outputs.
        /// </summary>
        public bool hasDuplicateInputs = false;


        /// <summary>
        /// Starts true and is only ever set to false. That happens on the first
        /// BindingContextChanged of a target combo box while a disconnected LT10 transducer is
        /// present, and that single event then skips resetting the output's points.
        /// </summary>
        public bool bFirstTimeInLTAnalogtab = true;
        /// <summary>
        /// Constructor
        /// </summary>
        private AnalogOutputs() 
        { 
        }

        /// <summary>
        /// AO1 to AO6 are one-based names for outputs[0] to outputs[5]. They read the list at call
        /// time, so they follow any replacement of its entries.
        /// </summary>
        public AnalogOutput AO1
        {
            get
            {
                return outputs[0];
            }
        }

        public AnalogOutput AO2
        {
            get
            {
                return outputs[1];
            }
        }
        public AnalogOutput AO3
        {
            get
            {
                return outputs[2];
            }
        }

        public AnalogOutput AO4
        {
            get
            {
                return outputs[3];
            }
        }

        public AnalogOutput AO5
        {
            get
            {
                return outputs[4];
            }
        }

        public AnalogOutput AO6
        {
            get
            {
                return outputs[5];
            }
        }




        // Below method will also set state of hasDuplicates in all outputs
        public bool hasDuplicateInputsAnalog()
        {
            // Every output is checked, with no early exit, so each output's own hasDuplicateInput
            // is refreshed. The local flag only goes from false to true, and the class field
            // copies it after each output, so after the loop it is true if any output reported a
            // duplicate.
            bool bHasDuplicateInputs = false;

            foreach (AnalogOutput ao in outputs)
            {
                if (ao.hasDuplicates())
                {
                    bHasDuplicateInputs = true;
                }

                this.hasDuplicateInputs = bHasDuplicateInputs;
                // Each output's handler receives a DataValidationFailed state event on every pass,
                // whether or not that output or an earlier one had a duplicate.
                ao.handleTextInputStateEvent(this, new TextInputControlEditStateEventArg(TextInputControlEditState.DataValidationFailed));
            }
            return bHasDuplicateInputs;
        }

        public void SetFirstTimeAnalogTab(bool firstTime)
        {
        }

        /// <summary>
        /// Redraws every output from the transducer data. The four methods after this one follow
        /// the same pattern: each passes one per-output call on to every output, and only while the
        /// UI is bound.
        /// </summary>
        public void UpdateUI()
        {
            if (isUIbound)
            {
                outputs.ForEach(o => o.UpdateUI());
            }
        }


        /// <summary>
        /// Reads each output's controls back into its user data. Input points are converted from
        /// the current display mode to stored secondary values through SetInVal.
        /// </summary>
        public void UpdateDataFromUI()
        {
            if (isUIbound)
            {
                outputs.ForEach(o => o.UpdateDataFromUi());
            }
        }

        /// <summary>
        /// Refreshes only the live setpoint labels. Unavailable outputs and outputs with no built
        /// equation are handled inside UpdateUiSetpointVal.
        /// </summary>
        public void UpdateSetpointValUI()
        {
            if (isUIbound)
            {
                outputs.ForEach(o => o.UpdateUiSetpointVal());
            }
        }

        public void UpdateMqUiVal()
        {
            if (isUIbound)
            {
                outputs.ForEach(o => o.UpdateUiMQ());
            }
        }

        /// <summary>
        /// For each output, translating means a full UpdateUI, because that method sets every
        /// caption.
        /// </summary>
        public void TranslateText()
        {
            if (isUIbound)
            {
                outputs.ForEach(o => o.TranslateText());
            }
        }
        /// <summary>
        /// This is the only switch for the isUIbound gate. Passing false makes later calls to the
        /// forwarding methods do nothing.
        /// </summary>
        public void SetUiBound(bool isBound)
        {
            isUIbound = isBound;
        }


        /// <summary>
        /// Zero-based access to the same list. An index outside 0 to 5 throws
        /// ArgumentOutOfRangeException from List&lt;T&gt;.
        /// </summary>
        public AnalogOutput this[int index]
        {
            get { return outputs[index]; }
        }

        /// <summary>
        /// One analog output: its view controls, the validating input controls built over them, and
        /// temporary test values. Its settings are not stored here; the properties read them from
        /// SingleTransducer.Instance at outputIndex, so every getter reflects the current
        /// transducer data.
        /// </summary>
        public class AnalogOutput
        {
            /// <summary>
            /// Same signature as handleTextInputStateEvent, so edit states from the input controls
            /// and from this class can be passed straight to the owner.
            /// </summary>
            public delegate void Del(object sender, TextInputControlEditStateEventArg e);
            /// <summary>
            /// Set by hasDuplicates to the result of its latest check.
            /// </summary>
            public bool hasDuplicateInput = false;
            /// <summary>
            /// A single public delegate that receives every edit state of this output: changes
            /// raised by the handlers, states from the input controls, and the DataValidationFailed
            /// events sent by AnalogOutputs. While it is null, those states are dropped.
            /// </summary>
            public Del TextInputEventHandler;

            #region Material Nr 3022758

            /// <summary>
            /// Quantities offered in the target combo box for the system connection type this list
            /// is paired with in SystemConnectionDataLut. The list order becomes the item order,
            /// and UpdateUI selects by IndexOf in the same list, so reordering entries moves the
            /// selection with them.
            /// </summary>
            private static List<MeasuredDataIds> SysConHw22 = new List<MeasuredDataIds>(
                new MeasuredDataIds[] {
                    MeasuredDataIds.U,
					MeasuredDataIds.F
                });

            private static List<MeasuredDataIds> SysConHw21 = new List<MeasuredDataIds>(
                new MeasuredDataIds[] {
                    MeasuredDataIds.I,
					MeasuredDataIds.F
                });

            /// <summary>
            /// The largest table. SysConHw11F below has the same entries except U12 to U31 and the
            /// IS, QF and LF groups.
            /// </summary>
            private static List<MeasuredDataIds> SysConHw11 = new List<MeasuredDataIds>(
                new MeasuredDataIds[] {
                    MeasuredDataIds.I,
                    MeasuredDataIds.I1,
                    MeasuredDataIds.I2,
                    MeasuredDataIds.I3,
                    MeasuredDataIds.U,
                    MeasuredDataIds.U1,
                    MeasuredDataIds.U2,
                    MeasuredDataIds.U3,
                    MeasuredDataIds.P,
                    MeasuredDataIds.P1,
                    MeasuredDataIds.P2,
                    MeasuredDataIds.P3,
                    MeasuredDataIds.Q,
                    MeasuredDataIds.Q1,
                    MeasuredDataIds.Q2,
                    MeasuredDataIds.Q3,
                    MeasuredDataIds.F,
                    MeasuredDataIds.S,
                    MeasuredDataIds.S1,
                    MeasuredDataIds.S2,
                    MeasuredDataIds.S3,
                    MeasuredDataIds.U12,
                    MeasuredDataIds.U23,
                    MeasuredDataIds.U31,
                    MeasuredDataIds.PF,
                    MeasuredDataIds.PF1,
                    MeasuredDataIds.PF2,
                    MeasuredDataIds.PF3,
                    MeasuredDataIds.IS,
                    MeasuredDataIds.IS1,
                    MeasuredDataIds.IS2,
                    MeasuredDataIds.IS3,
					MeasuredDataIds.QF,
					MeasuredDataIds.QF1,
					MeasuredDataIds.QF2,
					MeasuredDataIds.QF3,
					MeasuredDataIds.LF,
					MeasuredDataIds.LF1,
					MeasuredDataIds.LF2,
					MeasuredDataIds.LF3,
					MeasuredDataIds.PA,
					MeasuredDataIds.PA1,
					MeasuredDataIds.PA2,
					MeasuredDataIds.PA3
                });

            private static List<MeasuredDataIds> SysConHw11F = new List<MeasuredDataIds>(
                new MeasuredDataIds[] {
                    MeasuredDataIds.I,
                    MeasuredDataIds.I1,
                    MeasuredDataIds.I2,
                    MeasuredDataIds.I3,
                    MeasuredDataIds.U,
                    MeasuredDataIds.U1,
                    MeasuredDataIds.U2,
                    MeasuredDataIds.U3,
                    MeasuredDataIds.P,
                    MeasuredDataIds.P1,
                    MeasuredDataIds.P2,
                    MeasuredDataIds.P3,
                    MeasuredDataIds.Q,
                    MeasuredDataIds.Q1,
                    MeasuredDataIds.Q2,
                    MeasuredDataIds.Q3,
                    MeasuredDataIds.F,
                    MeasuredDataIds.S,
                    MeasuredDataIds.S1,
                    MeasuredDataIds.S2,
                    MeasuredDataIds.S3,
                    MeasuredDataIds.PF,
                    MeasuredDataIds.PF1,
                    MeasuredDataIds.PF2,
                    MeasuredDataIds.PF3,
					MeasuredDataIds.PA,
					MeasuredDataIds.PA1,
					MeasuredDataIds.PA2,
					MeasuredDataIds.PA3
                });

            /// <summary>
            /// Same as SysConHw11 without U, U1 to U3 and without every entry ending in 2.
            /// </summary>
            private static List<MeasuredDataIds> SysConHw09 = new List<MeasuredDataIds>(
                new MeasuredDataIds[] {
                    MeasuredDataIds.I,
                    MeasuredDataIds.I1,
                    MeasuredDataIds.I3,
                    MeasuredDataIds.P,
                    MeasuredDataIds.P1,
                    MeasuredDataIds.P3,
                    MeasuredDataIds.Q,
                    MeasuredDataIds.Q1,
                    MeasuredDataIds.Q3,
                    MeasuredDataIds.F,
                    MeasuredDataIds.S,
                    MeasuredDataIds.S1,
                    MeasuredDataIds.S3,
                    MeasuredDataIds.U12,
                    MeasuredDataIds.U23,
                    MeasuredDataIds.U31,
                    MeasuredDataIds.PF,
                    MeasuredDataIds.PF1,
                    MeasuredDataIds.PF3,
                    MeasuredDataIds.IS,
                    MeasuredDataIds.IS1,
                    MeasuredDataIds.IS3,
					MeasuredDataIds.QF,
					MeasuredDataIds.QF1,
					MeasuredDataIds.QF3,
					MeasuredDataIds.LF,
					MeasuredDataIds.LF1,
					MeasuredDataIds.LF3,
					MeasuredDataIds.PA,
					MeasuredDataIds.PA1,
					MeasuredDataIds.PA3

                });

            private static List<MeasuredDataIds> SysConHw05 = new List<MeasuredDataIds>(
                new MeasuredDataIds[] {
                    MeasuredDataIds.I,
                    MeasuredDataIds.I1,
                    MeasuredDataIds.P,
                    MeasuredDataIds.P1,
                    MeasuredDataIds.Q,
                    MeasuredDataIds.Q1,
                    MeasuredDataIds.F,
                    MeasuredDataIds.S,
                    MeasuredDataIds.S1,
                    MeasuredDataIds.U12,
                    MeasuredDataIds.U23,
                    MeasuredDataIds.U31,
                    MeasuredDataIds.PF,
                    MeasuredDataIds.PF1,
                    MeasuredDataIds.IS,
                    MeasuredDataIds.IS1,
					MeasuredDataIds.QF,
					MeasuredDataIds.QF1,
					MeasuredDataIds.LF,
					MeasuredDataIds.LF1,
					MeasuredDataIds.PA,
					MeasuredDataIds.PA1
                });

            /// <summary>
            /// SysConHw04, SysConHw03 and SysConHw02 match SysConHw05, except that each keeps only
            /// one of U31, U23 and U12.
            /// </summary>
            private static List<MeasuredDataIds> SysConHw04 = new List<MeasuredDataIds>(
                new MeasuredDataIds[] {
                    MeasuredDataIds.I,
                    MeasuredDataIds.I1,
                    MeasuredDataIds.P,
                    MeasuredDataIds.P1,
                    MeasuredDataIds.Q,
                    MeasuredDataIds.Q1,
                    MeasuredDataIds.F,
                    MeasuredDataIds.S,
                    MeasuredDataIds.S1,
                    MeasuredDataIds.U31,
                    MeasuredDataIds.PF,
                    MeasuredDataIds.PF1,
                    MeasuredDataIds.IS,
                    MeasuredDataIds.IS1,
					MeasuredDataIds.QF,
					MeasuredDataIds.QF1,
					MeasuredDataIds.LF,
					MeasuredDataIds.LF1,
					MeasuredDataIds.PA,
					MeasuredDataIds.PA1
                });

            private static List<MeasuredDataIds> SysConHw03 = new List<MeasuredDataIds>(
                new MeasuredDataIds[] {
                    MeasuredDataIds.I,
                    MeasuredDataIds.I1,
                    MeasuredDataIds.P,
                    MeasuredDataIds.P1,
                    MeasuredDataIds.Q,
                    MeasuredDataIds.Q1,
                    MeasuredDataIds.F,
                    MeasuredDataIds.S,
                    MeasuredDataIds.S1,
                    MeasuredDataIds.U23,
                    MeasuredDataIds.PF,
                    MeasuredDataIds.PF1,
                    MeasuredDataIds.IS,
                    MeasuredDataIds.IS1,
					MeasuredDataIds.QF,
					MeasuredDataIds.QF1,
					MeasuredDataIds.LF,
					MeasuredDataIds.LF1,
					MeasuredDataIds.PA,
					MeasuredDataIds.PA1
                });

            private static List<MeasuredDataIds> SysConHw02 = new List<MeasuredDataIds>(
                new MeasuredDataIds[] {
                    MeasuredDataIds.I,
                    MeasuredDataIds.I1,
                    MeasuredDataIds.P,
                    MeasuredDataIds.P1,
                    MeasuredDataIds.Q,
                    MeasuredDataIds.Q1,
                    MeasuredDataIds.F,
                    MeasuredDataIds.S,
                    MeasuredDataIds.S1,
                    MeasuredDataIds.U12,
                    MeasuredDataIds.PF,
                    MeasuredDataIds.PF1,
                    MeasuredDataIds.IS,
                    MeasuredDataIds.IS1,
					MeasuredDataIds.QF,
					MeasuredDataIds.QF1,
					MeasuredDataIds.LF,
					MeasuredDataIds.LF1,
					MeasuredDataIds.PA,
					MeasuredDataIds.PA1
                });

            /// <summary>
            /// SysConHw01 and SysConHw00 hold the same entries in the same order, with F placed
            /// between P and P1.
            /// </summary>
            private static List<MeasuredDataIds> SysConHw01 = new List<MeasuredDataIds>(
                new MeasuredDataIds[] {
                    MeasuredDataIds.I,
                    MeasuredDataIds.I1,
                    MeasuredDataIds.U,
                    MeasuredDataIds.U1,
                    MeasuredDataIds.P,
                    MeasuredDataIds.F,
                    MeasuredDataIds.P1,
                    MeasuredDataIds.Q,
                    MeasuredDataIds.Q1,
                    MeasuredDataIds.S,
                    MeasuredDataIds.S1,
                    MeasuredDataIds.PF,
                    MeasuredDataIds.PF1,
                    MeasuredDataIds.IS,
                    MeasuredDataIds.IS1,
					MeasuredDataIds.QF,
					MeasuredDataIds.QF1,
					MeasuredDataIds.LF,
					MeasuredDataIds.LF1,
					MeasuredDataIds.PA,
					MeasuredDataIds.PA1
                });

            private static List<MeasuredDataIds> SysConHw00 = new List<MeasuredDataIds>(
                new MeasuredDataIds[] {
                    MeasuredDataIds.I,
                    MeasuredDataIds.I1,
                    MeasuredDataIds.U,
                    MeasuredDataIds.U1,
                    MeasuredDataIds.P,
                    MeasuredDataIds.F,
                    MeasuredDataIds.P1,
                    MeasuredDataIds.Q,
                    MeasuredDataIds.Q1,
                    MeasuredDataIds.S,
                    MeasuredDataIds.S1,
                    MeasuredDataIds.PF,
                    MeasuredDataIds.PF1,
                    MeasuredDataIds.IS,
                    MeasuredDataIds.IS1,
					MeasuredDataIds.QF,
					MeasuredDataIds.QF1,
					MeasuredDataIds.LF,
					MeasuredDataIds.LF1,
					MeasuredDataIds.PA,
					MeasuredDataIds.PA1
                });

            /// <summary>
            /// Maps the device's system connection setting to the quantities it offers. A
            /// connection type with no entry makes the lookups in UpdateUI throw
            /// KeyNotFoundException, which the catch there absorbs. The dictionary hands out the
            /// shared static lists themselves, so a change made through it reaches every output.
            /// </summary>
            public static readonly Dictionary<SystemConnectionTypes, List<MeasuredDataIds>> SystemConnectionDataLut = new Dictionary<SystemConnectionTypes, List<MeasuredDataIds>>()
            {
                { SystemConnectionTypes.SC_22, SysConHw22 },
                { SystemConnectionTypes.SC_21, SysConHw21 },
                { SystemConnectionTypes.SC_11, SysConHw11 },
                { SystemConnectionTypes.SC_11F, SysConHw11F },
                { SystemConnectionTypes.SC_09, SysConHw09 },
                { SystemConnectionTypes.SC_05, SysConHw05 },
                { SystemConnectionTypes.SC_04, SysConHw04 },
                { SystemConnectionTypes.SC_03, SysConHw03 },
                { SystemConnectionTypes.SC_02, SysConHw02 },
                { SystemConnectionTypes.SC_01, SysConHw01 },
                { SystemConnectionTypes.SC_00, SysConHw00 }
            };

            #endregion Material Nr 3022758

            #region UI Members
            /// <summary>
            /// Public view controls created with each output. The code here only sets their text,
            /// checked state, visibility, enabled state and event handlers; it never adds them to a
            /// parent.
            /// </summary>
            public GroupBox gbMain = new GroupBox();
            public TableLayoutPanel tblMain = new TableLayoutPanel();
            public TableLayoutPanel tblTop = new TableLayoutPanel();
            public TableLayoutPanel tbl2nd = new TableLayoutPanel();
            public TableLayoutPanel tbl3rd = new TableLayoutPanel();
            public TableLayoutPanel tblBottom = new TableLayoutPanel();
            public GroupBox gbModeSelection = new GroupBox();
            public RadioButton rbnOn = new RadioButton();
            public RadioButton rbnOff = new RadioButton();
            public RadioButton rbnForced = new RadioButton();
            public Label lblTargetValues = new Label();
            public ComboBox cbTargetValues = new ComboBox();
            public Label lblRows = new Label();
            public NumericUpDown updRows = new NumericUpDown();
            public GroupBox gbFixedOutput = new GroupBox();
            public Label lblFixedVal = new Label();
            public TextBox tbFixedVal = new TextBox();
            public Button btnHelpQFPF = new Button();
            public Panel panelAllRows = new Panel();
            public Label lblInDesc = new Label();
            public Label lblOutDesc = new Label();

            /// <summary>
            /// Per-point row controls indexed by point 0 to 4. UpdateUI limits itself to the
            /// shortest of these four lists, but UpdateUiVisibleRows, UpdateReferenceValues,
            /// UpdateDataFromUi and SetInVal index them up to 4 directly, so each list needs five
            /// entries before those methods run.
            /// </summary>
            public List<Label> lblListInUnit = new List<Label>();
            public List<Label> lblListOutUnit = new List<Label>();
            public List<TextBox> tbListInVal = new List<TextBox>();
            public List<TextBox> tbListOutVal = new List<TextBox>();
            public List<Panel> panelRows = new List<Panel>();

            public Label lblSetpoint = new Label();
            public Label lblMQ = new Label();
            public Label lblMeasValDesc = new Label();

            public Label lblSetpointDesc = new Label();
            /// <summary>
            /// Container of the test-mode controls. TestModeEnableDisable enables it only while
            /// rbnTestMode is checked.
            /// </summary>
            public Panel panalTest = new Panel();

            public TextBox txtTestValue = new TextBox();
            public RadioButton rbnTestMode = new RadioButton();
            public Label lblTestValueDesc = new Label();
            public Label lblStepValueDesc = new Label();
            public Label lblTestSetpointDesc = new Label();
            public Label lblTestSetpoint = new Label();
            public Button btnTestValuePlus = new Button();
            public Button btnTestValueMinus = new Button();
            public Button btnSetValue = new Button();
            public TextBox txtStepValue = new TextBox();

            #endregion UI Members

            #region Members

            /// <summary>
            /// Position of this output, fixed at construction. It selects the production and user
            /// data entries and gives the caption number outputIndex + 1.
            /// </summary>
            private int outputIndex;
            /// <summary>
            /// Input-to-output mapping built from the current points. It is null until the first
            /// UpdateUI on an available output or the first SetInVal, and both setpoint updates
            /// skip their work while it is null.
            /// </summary>
            private AnalogInOutLinEq linEq;
            /// <summary>
            /// Validating controls owned by this output. UpdateReferenceValues disposes and
            /// rebuilds them, and hasDuplicates asks each one about duplicates.
            /// </summary>
            private List<TextInputControl> inputControl = new List<TextInputControl>();
            /// <summary>
            /// Connection type the combo box items were last built for. It starts at the enum
            /// default, so the first UpdateUI relies on the empty item list to force a build.
            /// </summary>
            private SystemConnectionTypes prevSystemConnection;

            /// <summary>
            /// Last test value and step, each kept in both units so UpdateUI can show them in
            /// whichever display mode is active. updateTestValue writes all four.
            /// </summary>
            private double secTestVal = 0;
            private double primTestVal = 0;
            private double secStepVal = 0;
            private double primStepVal = 0;
            #endregion Members


            public AnalogOutput(int outputIndex)
            {
                this.outputIndex = outputIndex;
            }

            #region Properties
            /// <summary>
            /// DataId of the quantity currently chosen for this output through UserOutput.Type.
            /// </summary>
            public MeasuredDataIds GetDataType
            {
                get
                {
                    return MeasuredData.DataId;
                }
            }

            private TransducerData Data
            {
                get { return SingleTransducer.Instance.TdData; }
            }

            /// <summary>
            /// Production settings of this output: whether the output exists, its output range
            /// limits, and the device unit used in labels.
            /// </summary>
            private AnalogOutputProdData.AnalogOutputProdConfig ProdOutput
            {
                get
                {
                    return SingleTransducer.Instance.TdProdData.AnalogOutputs[outputIndex];
                }
            }

            /// <summary>
            /// User settings of this output: the mode flags, fixed value, test flag, quantity type
            /// and the five points indexed 0 to 4.
            /// </summary>
            private AnalogOutputUserData.AnalogOutputUserSettings UserOutput
            {
                get
                {
                    return
                        SingleTransducer.Instance.TdUserData.AnalogOutputs[outputIndex];
                }
            }

            private MeasuredQuantities MeasuredQuantities
            {
                get
                {
                    return SingleTransducer.Instance.TdMQ;
                }
            }

            /// <summary>
            /// Decides whether inputs are shown and typed in primary or secondary units.
            /// </summary>
            private DisplayDataModes DisplayMode
            {
                get
                {
                    return
                        SingleTransducer.Instance.TdUserData.DeviceData.DataMode;
                }
            }

            /// <summary>
            /// Reads the same device setting as SystemConnection below. The combo box lookups use
            /// this property and the change check in UpdateUI uses the other.
            /// </summary>
            private SystemConnectionTypes SysConnType
            {
                get
                {
                    return
                        SingleTransducer.Instance.TdUserData.DeviceData.SystemConnection;
                }
            }

            /// <summary>
            /// Measured data for the quantity in UserOutput.Type. It supplies scales, decimals,
            /// ranges, unit text and the live value, and it follows the type as soon as the type
            /// changes.
            /// </summary>
            private MeasuredData MeasuredData
            {
                get
                {
                    return MeasuredQuantities[UserOutput.Type];
                }
            }

            private SystemConnectionTypes SystemConnection
            {
                get
                {
                    return
                        SingleTransducer.Instance.TdUserData.DeviceData.SystemConnection;
                }
            }


            #endregion Properties

            /// <summary>
            /// Every input control is checked, with no early exit, and the result is also kept in
            /// hasDuplicateInput. While no controls have been built, the answer is false.
            /// </summary>
            public bool hasDuplicates()
            {
                bool bHasDuplicate = false;
                foreach (TextInputControl t in inputControl)
                {
                    if (t.CheckDuplicate())
                    {
                        bHasDuplicate = true;
                    }
                }
                hasDuplicateInput = bHasDuplicate;
                return bHasDuplicate;
            }

            #region Update UI Methods
            /// <summary>
            /// Shows the output value that corresponds to the live secondary measurement. An
            /// exception while computing it leaves the label unchanged, and an unavailable output
            /// shows a dash.
            /// </summary>
            public void UpdateUiSetpointVal()
            {
                if (ProdOutput.IsOutputAvailable)
                {
                    try
                    {
                        if (linEq != null)
                        {
                            // The live secondary value without prefix is the input form
                            // updateSetpoint expects.
                            updateSetpoint(MeasuredData.GetSiSecVal.ValueNoPrefix, lblSetpoint);
                        }
                    }
                    catch (Exception)
                    {
                    }

                }
                else
                {
                    lblSetpoint.SetText("-");
                }
            }


            /// <summary>
            /// Shows the live value with its unit. It does nothing for an unavailable output or
            /// when no measured data is found for the type.
            /// </summary>
            public void UpdateUiMQ()
            {
                if (ProdOutput.IsOutputAvailable)
                {
                    if (MeasuredData != null)
                    {
                        lblMQ.SetText(MeasuredData.ValueAndUnit);
                    }
                }
            }



            /// <summary>
            /// Shows exactly the rows whose point is active and writes the number of active points
            /// into the row counter. It then reruns the duplicate check across all six outputs, not
            /// just this one.
            /// </summary>
            public void UpdateUiVisibleRows()
            {
                // Clear input values with value zero to be able to compare current value with stored inputvalue in next step.
                for (int point = 0; point < 5; point++)
                {
                    if (UserOutput[point].IsActive == false)
                    {
                        UserOutput[point].InValue = "0";
                        UserOutput[point].OutValue = "0";
                    }

                    lblListInUnit[point].SetVisible(UserOutput[point].IsActive);
                    lblListOutUnit[point].SetVisible(UserOutput[point].IsActive);
                    tbListInVal[point].SetVisible(UserOutput[point].IsActive);
                    tbListOutVal[point].SetVisible(UserOutput[point].IsActive);
                }
                // Counts active points anywhere in the list, not only the leading ones, and writes
                // the count as the control's text.
                updRows.SetText(UserOutput.Points.Count(p => p.IsActive).ToString());

                AnalogOutputs.Instance.hasDuplicateInputsAnalog();
            }

            /// <summary>
            /// Resets this output to the defaults of the quantity chosen in the combo box,
            /// discarding the user's points. Handlers are detached during the reset so the control
            /// writes here do not call them again, and they are attached again at the end. Worked
            /// case: defaults "0" and "5" make points 0 and 1 active with inputs 0 and 5, and
            /// points 2 to 4 inactive at 0. All outputs start at 0, then point 1 gets MaxRange, and
            /// for a quantity such as P point 0 gets MinRange.
            /// </summary>
            public void UpdateTargetValueFromUi(int executedFrom)
            {
                removeAllEvents();
                
                try
                {
                    // If the cast or assignment fails, the exception is swallowed and the previous
                    // type is kept.
                    if (cbTargetValues.SelectedItem != null)
                    {
                        UserOutput.Type = (MeasuredDataIds)cbTargetValues.SelectedItem;
                    }
                }
                catch (Exception)
                {
                }
                

                // Read after the type change, so these are the new quantity's defaults.
                MeasuredData mqValues = MeasuredQuantities[UserOutput.Type];

                List<string> inVals;
                if (DisplayMode == DisplayDataModes.Primary)
                {
                    inVals = new List<string>();
                    foreach (string inpVal in mqValues.DefaultAnalogInpVals)
                    {
                        double d = inpVal.ParseAndGetDouble();

                        // Default inputs are given in secondary base units and are stored
                        // unscaled, since getInVal converts them for Primary display.
                        inVals.Add(d.GetDoubleString(MeasuredData.Decimals, digitsAfter: true));
                    }
                }
                else
                {
                    // Uses the quantity's own list, which is only read below.
                    inVals = mqValues.DefaultAnalogInpVals;
                }

                // Update the Rows Value
                int indexOfMaxValue = -1;
                // Starts at -1 and is compared with a strict greater-than. The first of equal
                // maxima therefore wins, and if every default is -1 or lower, no point receives
                // MaxRange.
                double maxValue = -1;
                // Exactly five points are filled. Defaults beyond the fifth are ignored, and
                // points without a default become inactive with input 0.
                for (int point = 0; point < 5; point++)
                {
                    if (point < inVals.Count)
                    {
                        UserOutput[point].InValue = inVals[point];
                        UserOutput[point].IsActive = true;
                        double val = UserOutput[point].InValue.ParseAndGetDouble();
                        if (val > maxValue)
                        {
                            maxValue = val;
                            indexOfMaxValue = point;
                        }
                    }
                    else
                    {
                        UserOutput[point].InValue = "0";
                        UserOutput[point].IsActive = false;
                    }

                    // Start values at zero
                    UserOutput[point].OutValue = "0";

                }
                try
                {
                    if (cbTargetValues != null)
                    {
                        if (cbTargetValues.SelectedItem != null)
                        {
                            switch ((MeasuredDataIds)cbTargetValues.SelectedItem)
                            {
                                // For these quantities point 0 is raised from 0 to this output's
                                // MinRange, so the lowest input maps to the bottom of the range.
                                // Both this value and MaxRange below come from this output's
                                // device range.
                                case MeasuredDataIds.P:
                                case MeasuredDataIds.P1:
                                case MeasuredDataIds.P2:
                                case MeasuredDataIds.P3:
                                case MeasuredDataIds.Q:
                                case MeasuredDataIds.Q1:
                                case MeasuredDataIds.Q2:
                                case MeasuredDataIds.Q3:
                                case MeasuredDataIds.LF:
                                case MeasuredDataIds.LF1:
                                case MeasuredDataIds.LF2:
                                case MeasuredDataIds.LF3:
                                case MeasuredDataIds.PA:
                                case MeasuredDataIds.PA1:
                                case MeasuredDataIds.PA2:
                                case MeasuredDataIds.PA3:
                                case MeasuredDataIds.IS:
                                case MeasuredDataIds.IS1:
                                case MeasuredDataIds.IS2:
                                case MeasuredDataIds.IS3:
                                    UserOutput[0].OutValue = ProdOutput.MinRange.ToString();
                                    break;
                                default:
                                    break;
                            }
                        }
                    }
                }
                catch (Exception)
                {
                }
                



                // Runs after the MinRange case, so when the largest input is at point 0, that
                // point's output ends up as MaxRange.
                if (indexOfMaxValue != -1)
                {
                    UserOutput[indexOfMaxValue].OutValue =
                        ProdOutput.MaxRange.ToString();
                }

                // Only the visibility of the fixed-value controls is set here; the mode branches
                // of UpdateUI decide the rest.
                tbFixedVal.SetVisible(UserOutput.FixedOutputEnabled);
                lblFixedVal.SetVisible(UserOutput.FixedOutputEnabled);

                // Applies the new set of active points to the rows and reruns the duplicate check
                // before the handlers are attached again.
                UpdateUiVisibleRows();
                addAllEvents();
            }

            /// <summary>
            /// Must stay paired with addAllEvents. Removing a handler that is not attached does
            /// nothing, but each extra add attaches it again and makes it fire once more. rbnForced
            /// shares the rbnOn handler, and rbnOff has no handler of its own.
            /// </summary>
            private void removeAllEvents()
            {
                btnSetValue.Click -= btnSetValue_Click;
                updRows.ValueChanged -= updRows_ValueChanged;
                btnTestValuePlus.Click -= btnTestValuePlus_Click;
                btnTestValueMinus.Click -= btnTestValueMinus_Click;
                cbTargetValues.SelectedIndexChanged -= cbTargetValue_SelectedIndexChanged;
                cbTargetValues.BindingContextChanged -= cbTargetValue_BindingContextChanged;
                rbnOn.CheckedChanged -= rbnOn_CheckedChanged;
                rbnForced.CheckedChanged -= rbnOn_CheckedChanged;
                rbnTestMode.CheckedChanged -= rbnTestMode_CheckedChanged;
            }

            private void addAllEvents()
            {
                btnSetValue.Click += btnSetValue_Click;
                updRows.ValueChanged += updRows_ValueChanged;
                btnTestValuePlus.Click += btnTestValuePlus_Click;
                btnTestValueMinus.Click += btnTestValueMinus_Click;
                cbTargetValues.SelectedIndexChanged += cbTargetValue_SelectedIndexChanged;
                cbTargetValues.BindingContextChanged += cbTargetValue_BindingContextChanged;
                rbnOn.CheckedChanged += rbnOn_CheckedChanged;
                rbnForced.CheckedChanged += rbnOn_CheckedChanged;
                rbnTestMode.CheckedChanged += rbnTestMode_CheckedChanged;
            }


            /// <summary>
            /// With a disconnected LT10 transducer, the first binding change on the first visit
            /// only clears bFirstTimeInLTAnalogtab and keeps the stored points. Every other binding
            /// change, including any while Transducer is null, resets the points to defaults as a
            /// user selection does.
            /// </summary>
            private void cbTargetValue_BindingContextChanged(object sender, EventArgs e)
            {
                if (SingleTransducer.Instance.Transducer != null && SingleTransducer.Instance.Transducer.ConnectionStatus == Transducer.ConnectionStates.Disconnected && SingleTransducer.Instance.Transducer.Enclosure == TransducerEnclosure.LT10 && AnalogOutputs.Instance.bFirstTimeInLTAnalogtab)
                {
                    AnalogOutputs.Instance.bFirstTimeInLTAnalogtab = false;
                    return;
                }

                handleTextInputStateEvent(sender, new TextInputControlEditStateEventArg(TextInputControlEditState.Changed));
                UpdateTargetValueFromUi(1);
                UpdateUI();
            }

            /// <summary>
            /// When the user picks a new quantity, the output is marked changed, its points are
            /// replaced with that quantity's defaults, and the output is redrawn.
            /// </summary>
            private void cbTargetValue_SelectedIndexChanged(object sender, EventArgs e)
            {
                handleTextInputStateEvent(sender,
                                          new TextInputControlEditStateEventArg(TextInputControlEditState.Changed));
                UpdateTargetValueFromUi(2);
                UpdateUI();
            }

            /// <summary>
            /// Reads the current checked states rather than the sender, so one handler serves both
            /// buttons. The three modes map to (Enable, FixedOutputEnabled) as On = (true, false),
            /// Forced = (true, true) and Off = (false, true). Entering Forced or Off also resets
            /// the fixed value to zero, formatted by GetDoubleString(3).
            /// </summary>
            private void rbnOn_CheckedChanged(object sender, EventArgs e)
            {
                if (rbnOn.Checked)
                {
                    UserOutput.Enable = true;
                    UserOutput.FixedOutputEnabled = false;
                }
                else if (rbnForced.Checked)
                {
                    UserOutput.FixedOutput =
                        0.GetDoubleString(3, digitsAfter: true);
                    UserOutput.Enable = true;
                    UserOutput.FixedOutputEnabled = true;
                }
                else
                {
                    UserOutput.FixedOutput =
                        0.GetDoubleString(3, digitsAfter: true);
                    UserOutput.Enable = false;
                    UserOutput.FixedOutputEnabled = true;
                }
                handleTextInputStateEvent(sender,
                                          new TextInputControlEditStateEventArg(TextInputControlEditState.Changed));

                // UpdateUI detaches and re-attaches the handlers itself, so calling it from inside
                // a handler keeps each handler attached once.
                UpdateUI();
            }

            /// <summary>
            /// The row count only applies while the output follows its points. With updRows at 3,
            /// points 0 to 2 become active and points 3 and 4 inactive. UpdateUiVisibleRows then
            /// sets the newly inactive points to 0, so lowering the count loses their values.
            /// </summary>
            private void updRows_ValueChanged(object sender, EventArgs e)
            {
                if (!UserOutput.FixedOutputEnabled)
                {
                    for (int point = 0; point < 5; point++)
                    {
                        UserOutput[point].IsActive = (point < updRows.Value);
                    }
                }

                UpdateUiVisibleRows();

                handleTextInputStateEvent(sender,
                                          new TextInputControlEditStateEventArg(TextInputControlEditState.Changed));
            }

            /// <summary>
            /// Unlike the other handlers, a test-mode switch is written to the device at once as
            /// the AnalogOutputUserSet group. This happens after TestModeEnableDisable has reset
            /// the test value and step.
            /// </summary>
            private void rbnTestMode_CheckedChanged(object sender, EventArgs e)
            {
                UserOutput.TestMode = rbnTestMode.Checked;
                TestModeEnableDisable();
                SingleTransducer.Instance.Transducer.WriteGroupData(new[] { DataGroups.AnalogOutputUserSet });
            }
            private void btnTestValuePlus_Click(object sender, EventArgs e)
            {
                updateTestValue(txtStepValue.Text.ParseAndGetDouble());
            }

            /// <summary>
            /// Adds adjustVal to the shown test value and keeps both unit views in step. In Primary
            /// mode the typed value is primary and is scaled by secScale / primScale to secondary;
            /// otherwise it is already secondary and the primary copies are scaled the other way.
            /// For example, with primScale 1000 and secScale 5, a primary test value of 500 becomes
            /// 2.5 secondary. The setpoint label is computed from the secondary value, and then the
            /// user group is written to the device.
            /// </summary>
            private void updateTestValue(double adjustVal = 0)
            {
                double val =
                    txtTestValue.Text.ParseAndGetDouble() + adjustVal;
                txtTestValue.SetText(val.GetDoubleString(3, digitsAfter: true));

                double updateVal = val;
                double primScale = MeasuredData.PrimaryScale.ConvertToSiValue().Value;
                double secScale = MeasuredData.SecondaryScale.ConvertToSiValue().ValueNoPrefix;

                if (DisplayMode == DisplayDataModes.Primary)
                {
                    primStepVal = adjustVal;
                    primTestVal = val;
                    secStepVal = primStepVal * secScale / primScale;
                    updateVal = updateVal * secScale / primScale;
                    secTestVal = updateVal;
                }
                else
                {
                    primTestVal = updateVal * primScale / secScale;
                    primStepVal = adjustVal * primScale / secScale;
                    secStepVal = adjustVal;
                    secTestVal = updateVal;
                }

                if (linEq != null)
                {
                    updateSetpoint(updateVal, lblTestSetpoint);
                }

                SingleTransducer.Instance.Transducer.WriteGroupData(new[] { DataGroups.AnalogOutputUserSet });
            }

            /// <summary>
            /// Maps a secondary measurement to the output value and shows it with the device unit;
            /// the input is scaled by Divider / SecondaryScale before GetYFromX. A result below
            /// MinRange or above 101 % of MaxRange turns the label red and is shown clamped. With
            /// MinRange 4 and MaxRange 20, a y of 21 shows 20.2 and a y of 3 shows 4. In range, the
            /// normal colour is set only when the label does not already have it.
            /// </summary>
            private void updateSetpoint(double secVal, Label lbl)
            {
                double x = secVal * MeasuredData.Divider / MeasuredData.SecondaryScale;
                double y = linEq.GetYFromX(x, MeasuredData);
                if (y < ProdOutput.MinRange || y > ProdOutput.MaxRange * 1.01)
                {
                    lbl.SetBackColor(Color.Red);
                    y = y < ProdOutput.MinRange ? ProdOutput.MinRange : ProdOutput.MaxRange * 1.01;
                }
                else if (lbl.BackColor != SystemColors.GradientActiveCaption)
                {
                    lbl.SetBackColor(SystemColors.GradientActiveCaption);
                }
                lbl.SetText(y.GetDoubleString(3, digitsAfter: true) + " [" + ProdOutput.DeviceConfig.Unit.ToString() + "]");
            }

            /// <summary>
            /// Same path as the plus button, with the step negated.
            /// </summary>
            private void btnTestValueMinus_Click(object sender, EventArgs e)
            {
                updateTestValue(-txtStepValue.Text.ParseAndGetDouble());
            }

            /// <summary>
            /// Adds nothing, so the typed test value is converted, shown as the setpoint and sent
            /// as it stands.
            /// </summary>
            private void btnSetValue_Click(object sender, EventArgs e)
            {
                updateTestValue();
            }
            #endregion Update UI Methods

            #region Reference values

            /// <summary>
            /// Disposes every input control and empties the list, so a later rebuild starts without
            /// the old controls.
            /// </summary>
            public void RemoveAllReferences()
            {
                inputControl.ForEach(i => i.Dispose());
                inputControl.Clear();
            }

            /// <summary>
            /// Rebuilds the validating controls over the current text boxes with fresh reference
            /// values and ranges. The fixed value and each output point use the device range with 3
            /// decimals; the test value and each input point use the quantity's range, and the
            /// input points also use its decimals. Input references come from GetInVal, so they are
            /// in the current display mode. The test value control exists only while test mode is
            /// checked.
            /// </summary>
            public void UpdateReferenceValues()
            {
                RemoveAllReferences();

                inputControl.Add(new DoubleTextInputControl
                                (tbFixedVal,
                                 3,
                                 ProdOutput.MaxRange,
                                 ProdOutput.MinRange,
                                 false,
                                 UserOutput.FixedOutput,
                                 refMaxRange: null
                                 , dataMaxRange: null));

                if (rbnTestMode.Checked)
                {
                    var testValueInput =
                        new DoubleTextInputControl(txtTestValue,
                                                   3,
                                                   MeasuredData.GetMaxRange.Value,
                                                   MeasuredData.GetMinRange.Value,
                                                    dataMaxRange: null);
                    testValueInput.DataChangedColor = Color.White;
                    inputControl.Add(testValueInput);
                }

                for (int point = 0; point < 5; point++)
                {
                    inputControl.Add(new DoubleTextInputControl(tbListInVal[point],
                                                                MeasuredData.Decimals,
                                                                MeasuredData.GetMaxRange.Value,
                                                                MeasuredData.GetMinRange.Value,
                                                                    false,
                                                                    GetInVal(point),
                                                                    refMaxRange: null
                                                                    ,dataMaxRange: null
                                                                    ));
                    inputControl.Add(new DoubleTextInputControl(tbListOutVal[point],
                                                                3,
                                                                ProdOutput.MaxRange,
                                                                ProdOutput.MinRange,
                                                                false,
                                                                UserOutput[point].OutValue,
                                                                refMaxRange: null
                                                                , dataMaxRange: null));
                }

                // Attached only after every control is built. Each rebuild creates new controls,
                // so each control carries exactly one subscription.
                foreach (TextInputControl t in inputControl)
                {
                    t.returnEvent += handleTextInputStateEvent;
                }
            }

            /// <summary>
            /// Passes the state on to TextInputEventHandler when one is set. The handlers here and
            /// AnalogOutputs also call this method directly.
            /// </summary>
            public void handleTextInputStateEvent(object sender, TextInputControlEditStateEventArg e)
            {
                if (TextInputEventHandler != null) TextInputEventHandler(sender, e);
            }
            #endregion Reference values


            #region Other methods
            /// <summary>
            /// Sets the test value to 0 when test mode is switched on and clears it when test mode
            /// is switched off. The panel's enabled state follows the same flag.
            /// </summary>
            public void TestModeEnableDisable()
            {
                if (rbnTestMode.Checked)
                {
                    txtTestValue.SetText("0");
                    // Test mode starts at 0 with a step of one tenth of the prefix value of the
                    // nominal range. A nominal 5 A gives a step of 0.1, a nominal 20 kV one of 100.
                    double nominalRange = MeasuredData.GetNominalRange.Value;
                    var nomOut = nominalRange.ConvertToSiValue();
                    txtStepValue.SetText((nomOut.PrefixValue / 10).ToString());
                }
                else
                {
                    txtTestValue.SetText("");
                }

                panalTest.SetEnabled(rbnTestMode.Checked);
            }

            /// <summary>
            /// Forces Enable off for an output the hardware lacks, then enables the direct children
            /// of gbMain only when the output is on and not fixed. The availability settings after
            /// the loop run last, so for any of those controls that is a direct child of gbMain,
            /// availability overrides the loop's result.
            /// </summary>
            public void updateAnalogOutputOn_OnOff()
            {
                if (!ProdOutput.IsOutputAvailable)
                {
                    UserOutput.Enable = false;
                }

                foreach (Control t in gbMain.Controls)
                {
                    t.SetEnabled(UserOutput.Enable && (!UserOutput.FixedOutputEnabled));
                }

                tblMain.SetEnabled(ProdOutput.IsOutputAvailable);
                rbnForced.SetEnabled(ProdOutput.IsOutputAvailable);
                rbnOff.SetEnabled(ProdOutput.IsOutputAvailable);
                rbnOn.SetEnabled(ProdOutput.IsOutputAvailable);

            }

            /// <summary>
            /// Full redraw of this output from the transducer data. Handlers and input controls are
            /// dropped first so the writes below do not raise edits. All the work sits in a try
            /// whose failures are swallowed, and addAllEvents comes after it, so the handlers are
            /// attached again even when a step throws. An unavailable output is hidden and is left
            /// with no input controls and no fresh equation.
            /// </summary>
            public void UpdateUI()
            {
                try
                {
                    removeAllEvents();
                    RemoveAllReferences();

                    if (!ProdOutput.IsOutputAvailable)
                    {
                        gbMain.SetEnabled(false);
                        gbMain.SetVisible(false);
                    }
                    else
                    {
                        gbMain.SetEnabled(true);
                        gbMain.SetVisible(true);

                        // The item list is rebuilt only when the connection type has changed or
                        // the list is empty; otherwise only the selection is set. IndexOf returns
                        // -1 when UserOutput.Type is not offered for the connection, which leaves
                        // nothing selected.
                        if ((prevSystemConnection != SystemConnection) || cbTargetValues.Items.Count == 0)
                        {
                            prevSystemConnection = SystemConnection;

                            // When called from a worker thread, the rebuild runs on the UI thread
                            // and is waited for, so addAllEvents below reattaches the handler
                            // after it.
                            if (cbTargetValues.InvokeRequired)
                            {
                                // Invoke blocks until the delegate has run on the UI thread and
                                // rethrows its exceptions here, where the outer catch takes them.
                                cbTargetValues.Invoke((MethodInvoker)(() =>
                                    {
                                        cbTargetValues.SelectedIndexChanged -= cbTargetValue_SelectedIndexChanged;
                                        cbTargetValues.Items.Clear();
                                        // Items are added from a copy of the table's list.
                                        new List<MeasuredDataIds>
                                        (SystemConnectionDataLut[SysConnType]).ForEach(
                                            i =>
                                            cbTargetValues.Items.Add(i));
                                        cbTargetValues.Refresh();
                                        cbTargetValues.Update();
                                        cbTargetValues.SelectedIndex =
                                        SystemConnectionDataLut[SysConnType].IndexOf(UserOutput.
                                                                                       Type);
                                    }));
                            }
                            else
                            {
                                cbTargetValues.SelectedIndexChanged -= cbTargetValue_SelectedIndexChanged;
                                cbTargetValues.Items.Clear();
                                new List<MeasuredDataIds>
                                (SystemConnectionDataLut[SysConnType]).ForEach(
                                    i =>
                                    cbTargetValues.Items.Add(i));
                                cbTargetValues.Refresh();
                                cbTargetValues.Update();
                                cbTargetValues.SelectedIndex =
                                SystemConnectionDataLut[SysConnType].IndexOf(UserOutput.
                                                                               Type);

                            }
                            
                        }
                        else
                        {
                            cbTargetValues.SetSelectedIndex(SystemConnectionDataLut[SysConnType].IndexOf(UserOutput.Type));
                        }

                        // Fills at most five rows and no more than the shortest of the four row
                        // lists. For example, lists of 5, 5, 3 and 5 entries fill rows 0 to 2.
                        int noOfMaxValues = 5;
                        if (lblListInUnit.Count < noOfMaxValues)
                        {
                            noOfMaxValues = lblListInUnit.Count;
                        }
                        if (tbListInVal.Count < noOfMaxValues)
                        {
                            noOfMaxValues = tbListInVal.Count;
                        }
                        if (lblListOutUnit.Count < noOfMaxValues)
                        {
                            noOfMaxValues = lblListOutUnit.Count;
                        }
                        if (tbListOutVal.Count < noOfMaxValues)
                        {
                            noOfMaxValues = tbListOutVal.Count;
                        }
                        
                        for (int point = 0; point < noOfMaxValues; point++)
                        {

                            lblListInUnit[point].SetText(MeasuredData.GetPrefixAndSufix());
                            tbListInVal[point].SetText(GetInVal(point));
                            lblListOutUnit[point].SetText(ProdOutput.DeviceConfig.Unit.ToString());
                            tbListOutVal[point].SetText(UserOutput[point].OutValue);
                        }

                        gbMain.SetText(Translations.AnalogOutput + " " + (outputIndex + 1));
                        lblTargetValues.SetText(Translations.TargetValue);

                        // Label for rows in analog output
                        lblRows.SetText(Translations.Rows);

                        // Label for MQ-value in analog output
                        lblMeasValDesc.SetText(Translations.ActualValue);

                        rbnForced.SetText(Translations.FixedOutput);

                        rbnOn.SetText(Translations.On);
                        rbnOff.SetText(Translations.Off);
                        // Label for setpoint
                        lblSetpointDesc.SetText(Translations.Setpoint + " [" + MeasuredData.DataId + "]");

                        lblTestSetpointDesc.SetText(Translations.Setpoint);
                        lblTestValueDesc.SetText(Translations.TestValue + " [" + MeasuredData.GetPrefixAndSufix() + "]");
                        lblStepValueDesc.SetText(Translations.StepValue + " [" + MeasuredData.GetPrefixAndSufix() + "]");

                        // The test value and step are shown from the copy that matches the display
                        // mode, so after a mode switch the same test value appears in the other
                        // units.
                        if (DisplayMode == DisplayDataModes.Primary)
                        {
                            txtStepValue.SetText(primStepVal.GetDoubleString(3));
                            txtTestValue.SetText(primTestVal.GetDoubleString(3));
                            lblInDesc.SetText(Translations.InputPrimary);
                        }
                        else
                        {
                            txtStepValue.SetText(secStepVal.GetDoubleString(3));
                            txtTestValue.SetText(secTestVal.GetDoubleString(3));
                            lblInDesc.SetText(Translations.InputSecondary);
                        }

                        // Label for output value
                        lblOutDesc.SetText(Translations.OutputValue);

                        // The mode branches test the same flags that rbnOn_CheckedChanged sets.
                        // Off shows the fixed value read-only, Forced makes it editable, and On
                        // shows the target, row and point controls instead. Checking the radio
                        // buttons here does not run their handlers, because the handlers are
                        // detached.
                        if (!UserOutput.Enable)
                        {
                            rbnOff.SetChecked(true);
                            gbMain.SetVisible(true);
                            tblMain.SetVisible(true);
                            tblTop.SetVisible(true);
                            tbl2nd.SetVisible(true);
                            tbl3rd.SetVisible(false);
                            tblBottom.SetVisible(false);
                            lblTargetValues.SetVisible(false);
                            cbTargetValues.SetVisible(false);
                            lblRows.SetVisible(false);
                            updRows.SetVisible(false);
                            lblFixedVal.SetVisible(true);
                            tbFixedVal.SetVisible(true);
                            tbFixedVal.SetEnabled(false);
                            lblFixedVal.SetText(Translations.FixedOutput + "[" + ProdOutput.DeviceConfig.Unit + "]");
                            tbFixedVal.SetText(UserOutput.FixedOutput);
                            btnHelpQFPF.SetVisible(false);
                        }
                        else if (UserOutput.FixedOutputEnabled)
                        {
                            rbnForced.SetChecked(true);
                            gbMain.SetVisible(true);
                            tblMain.SetVisible(true);
                            tblTop.SetVisible(true);
                            tbl2nd.SetVisible(true);
                            tbl3rd.SetVisible(false);
                            tblBottom.SetVisible(false);
                            lblTargetValues.SetVisible(false);
                            cbTargetValues.SetVisible(false);
                            lblRows.SetVisible(false);
                            updRows.SetVisible(false);
                            lblFixedVal.SetVisible(true);
                            tbFixedVal.SetVisible(true);
                            tbFixedVal.SetEnabled(true);
                            lblFixedVal.SetText(Translations.FixedOutput + "[" + ProdOutput.DeviceConfig.Unit + "]");
                            tbFixedVal.SetText(UserOutput.FixedOutput);
                            btnHelpQFPF.SetVisible(false);
                        }
                        else
                        {
                            rbnOn.SetChecked(true);
                            gbMain.SetVisible(true);
                            tblMain.SetVisible(true);
                            tblTop.SetVisible(true);
                            tbl2nd.SetVisible(true);
                            tbl3rd.SetVisible(true);
                            tblBottom.SetVisible(true);
                            lblTargetValues.SetVisible(true);
                            cbTargetValues.SetVisible(true);
                            lblRows.SetVisible(true);
                            updRows.SetVisible(true);
                            lblFixedVal.SetVisible(false);
                            tbFixedVal.SetVisible(false);

                            // Only the On branch applies row visibility and runs the cross-output
                            // duplicate check.
                            UpdateUiVisibleRows();
                        }
                        // The input controls are rebuilt after the texts are set, and the equation
                        // is rebuilt after them from the stored points, so setpoint updates use
                        // the current curve.
                        UpdateReferenceValues();
                        linEq = new AnalogInOutLinEq(UserOutput);
                    }
                }
                catch (Exception)
                {
                    
                }
                addAllEvents();
            }

            /// <summary>
            /// Reads the view back into the user data with the same mode mapping as
            /// rbnOn_CheckedChanged, but keeps the typed fixed value instead of zeroing it. Inputs
            /// pass through SetInVal for unit conversion; outputs are copied as typed. The rebuild
            /// at the end makes the saved values the new references of the input controls.
            /// </summary>
            public void UpdateDataFromUi()
            {
                UserOutput.FixedOutput = tbFixedVal.Text;
                if (rbnOn.Checked)
                {
                    UserOutput.Enable = true;
                    UserOutput.FixedOutputEnabled = false;
                }
                else if (rbnForced.Checked)
                {
                    UserOutput.Enable = true;
                    UserOutput.FixedOutputEnabled = true;
                }
                else
                {
                    UserOutput.Enable = false;
                    UserOutput.FixedOutputEnabled = true;
                }

                for (int point = 0; point < 5; point++)
                {
                    SetInVal(point);
                    UserOutput[point].OutValue = tbListOutVal[point].Text;
                }

                UpdateReferenceValues();
            }

            /// <summary>
            /// Input text of a point in the current display mode.
            /// </summary>
            public string GetInVal(int point)
            {
                return getInVal(point, DisplayMode);
            }

            /// <summary>
            /// Converts a stored secondary input to display text. In Primary mode the value is
            /// scaled by primScale / secScale and divided by the prefix value of the primary unit:
            /// stored 5 with scales 1000 and 5 gives 1000, which shows as 1 under a kilo prefix.
            /// Secondary mode only reformats the value with the quantity's decimals.
            /// </summary>
            private string getInVal(int point, DisplayDataModes mode)
            {
                if (mode == DisplayDataModes.Primary)
                {
                    double val = UserOutput[point].InValue.ParseAndGetDouble();
                    double primScaleVal = MeasuredData.PrimaryScale.ConvertToSiValue().ValueNoPrefix;
                    double secScaleVal = MeasuredData.SecondaryScale.ConvertToSiValue().ValueNoPrefix;
                    double factor = val * primScaleVal / secScaleVal;
                    string primaryUnitText = MeasuredData.GetPrefixAndSufix(mode);

                    double primPrefixValue =
                        SiPrefixUtils.GetPrefixValue(primaryUnitText);
                    return
                        (factor /
                         primPrefixValue)
                        .GetDoubleString(MeasuredData.Decimals,
                                         digitsAfter:
                                             true);
                }
                else
                {
                    return
                    UserOutput[point].InValue.ParseAndGetDouble()
                                    .GetDoubleString(MeasuredData.Decimals,
                                                     digitsAfter:
                                                         true);
                }
                
            }

            /// <summary>
            /// Joins the inputs of the first N points with "...", where N is the number of active
            /// points, and appends the unit for the mode. Point 0 is always included, so one value
            /// still appears when no point is active. An output that is not on gives an empty
            /// string.
            /// </summary>
            private string report_GetInputString(DisplayDataModes mode)
            {
                string inputs = "";

                if (IsOn == false)
                {
                    return "";
                }

                // Assumes the active points are the leading ones, as updRows_ValueChanged sets
                // them.
                int lastPoint = UserOutput.Points.Count(p => p.IsActive);

                
                inputs = getInVal(0, mode);
                for (int point = 1; point < lastPoint; point++)
                {
                    inputs += "..." + getInVal(point, mode);
                }
                inputs += " " + MeasuredData.GetPrefixAndSufix(mode);
                return inputs;
            }

            public string Report_GetPrimaryInputString()
            {
                return report_GetInputString(DisplayDataModes.Primary);
            }

            public string Report_GetSecondaryInputString()
            {
                return report_GetInputString(DisplayDataModes.Secondary);
            }


            /// <summary>
            /// Same pattern as the input string, using stored output values and the device unit.
            /// Three active points with outputs 4, 12 and 20 give "4...12...20" followed by the
            /// unit.
            /// </summary>
            public string Report_GetOutputString()
            {
                string outputs = "";

                if (IsOn == false)
                {
                    return "";
                }

                int lastPoint = UserOutput.Points.Count(p => p.IsActive);

                outputs = UserOutput[0].OutValue;
                for (int point = 1; point < lastPoint; point++)
                {
                    outputs += "..." + UserOutput[point].OutValue;
                }
                outputs += " " + ProdOutput.DeviceConfig.Unit;
                return outputs;
            }

            /// <summary>
            /// True only when the hardware has this output and the user has enabled it. Forced
            /// counts as on because it keeps Enable true.
            /// </summary>
            public bool IsOn
            {
                get
                {
                    return (ProdOutput.IsOutputAvailable && UserOutput.Enable);
                }
            }

            /// <summary>
            /// Return the input text in a fixed unit view, ignoring the current display mode.
            /// </summary>
            public string GetInSecondary(int index)
            {
                return getInVal(index, DisplayDataModes.Secondary);
            }

            public string GetInPrimary(int index)
            {
                return getInVal(index, DisplayDataModes.Primary);
            }

            /// <summary>
            /// Inverse of getInVal for Primary display: the typed value is multiplied by secScale /
            /// primScale and then by the primary prefix value. With scales 1000 and 5 and a kilo
            /// prefix, 1 becomes 0.005 and is stored as 5. Storage keeps four more decimals than
            /// the display shows. The equation is rebuilt from the points after each write.
            /// </summary>
            public void SetInVal(int point)
            {
                string inp = tbListInVal[point].Text;
                if (DisplayMode == DisplayDataModes.Primary)
                {
                    double val = inp.ParseAndGetDouble();
                    double primScaleVal = MeasuredData.PrimaryScale.ConvertToSiValue().ValueNoPrefix;
                    double secScaleVal = MeasuredData.SecondaryScale.ConvertToSiValue().ValueNoPrefix;

                    double secValue = val * secScaleVal / primScaleVal;

                    string primaryScaleString = MeasuredData.GetPrefixAndSufix(DisplayDataModes.Primary);
                    double primPrefixValue =
                        SiPrefixUtils.GetPrefixValue(primaryScaleString);
                    double storedValue = secValue * primPrefixValue;

                    UserOutput[point].InValue =
                    storedValue.GetDoubleString(MeasuredData.Decimals + 4, digitsAfter: true);
                }
                else
                {
                    UserOutput[point].InValue =
                    inp.ParseAndGetDouble()
                        .GetDoubleString(MeasuredData.Decimals + 4, digitsAfter: true);
                }

                linEq = new AnalogInOutLinEq(UserOutput);
            }

            /// <summary>
            /// All captions are set inside UpdateUI, so translating is a full redraw.
            /// </summary>
            public void TranslateText()
            {
                UpdateUI();
            }
            #endregion Other methods
        }

    }
}
