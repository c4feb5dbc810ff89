using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Jalvovio.Libraries.NordaVia;

namespace Jalvovio.Libraries.LqtTransducer
{
    /// <summary>
    /// Creates the data and user interface for the modbus output. Since there is only one user
    /// interface object this is a singleton.
    /// </summary>
    public class ModbusOutput
    {
        public Image image000;

        public Image image001;

        public Image image002;

        public Image image101;

        /// <summary>
        /// Gets a image102.
        /// </summary>
        public Image image102;

        /// <summary>
        /// Gets a text input handler.
        /// </summary>
        public Del TextInputEventHandler;

        /// <summary>
        /// @i TextInputControl.
        /// </summary>
        private List<TextInputControl> inputControl = new List<TextInputControl>();

        /// <summary>
        /// @i The maximum Address.
        /// </summary>
        private int maxAddress = 255;

        /// <summary>
        /// @i The minimum Address.
        /// </summary>
        private int minAddress = 1;

        public Label lblAddress = new Label();

        public TextBox txtAddress = new TextBox();

        public Label lblProtocol = new Label();

        public ComboBox cbProtocol = new ComboBox();

        /// <summary>
        /// Gets a pictureBoxProtocol.
        /// </summary>
        public PictureBox pictureBoxProtocol = new PictureBox();

        public Label lblMode = new Label();

        public ComboBox cbMode = new ComboBox();

        public Label lblBaudrate = new Label();

        public ComboBox cbBaudrate = new ComboBox();

        public Label lblParity = new Label();

        public ComboBox cbParity = new ComboBox();

        public Label lblStopbits = new Label();

        public ComboBox cbStopbits = new ComboBox();

        public GroupBox gbSettings1 = new GroupBox();

        public GroupBox gbSettings2 = new GroupBox();

        /// <summary>
        /// @i One time definition of the device mode to the protocol names.
        /// </summary>
        private Dictionary<string, ModbusOutputProtocol[]> protocolDeviceNameLut = new Dictionary<string, ModbusOutputProtocol[]>()
        {
            {
                "Default", new ModbusOutputProtocol[]
                {
                    ModbusOutputProtocol.InputMap000, ModbusOutputProtocol.InputMap001, ModbusOutputProtocol.InputMap002
                }
            },
            {
                "P430-054-MBR", new ModbusOutputProtocol[]
                {
                    ModbusOutputProtocol.InputMap000,
                    ModbusOutputProtocol.InputMap001,
                    ModbusOutputProtocol.InputMap101,
                    ModbusOutputProtocol.InputMap102
                }
            },
            {
                "LQT40C-001", new ModbusOutputProtocol[]
                {
                    ModbusOutputProtocol.InputMap101
                }
            },
            {
                "LQT40C-002", new ModbusOutputProtocol[]
                {
                    ModbusOutputProtocol.InputMap102
                }
            }
        };

        /// <summary>
        /// Initializes a new instance of the ModbusOutput class.
        /// </summary>
        private ModbusOutput()
        {
        }

        /// <summary>
        /// Gets the device model.
        /// </summary>
        private string deviceModel
        {
            get
            {
                return SingleTransducer.Instance.TdProdData.DeviceData.Config.DeviceModel;
            }
        }

        /// <summary>
        /// Gets a value indicating whether modbus is active.
        /// </summary>
        private bool isModbusActive
        {
            get
            {
                return SingleTransducer.Instance.TdProdData.DeviceData.Config.ModbusIncluded;
            }
        }

        /// <summary>
        /// Gets the user data for modbus.
        /// </summary>
        private ModbusOutputUserData userOutput { get { return SingleTransducer.Instance.TdUserData.Modbus; } }

        /// <summary>
        /// Gets all the texts in the explicite language for the baudrate enum.
        /// </summary>
        /// <returns>List of baudrate enums translated into one of the supported languages.</returns>
        private List<string> getBaudrateTexts()
        {
            return LanguageControl.GetEnumDescTranslations(typeof(ModbusOutputBaudrate));
        }

        /// <summary>
        /// Gets the texts for output mode.
        /// </summary>
        /// <returns>Output mode translated in the supported languages.</returns>
        private List<string> getOutputModeTexts()
        {
            return LanguageControl.GetEnumDescTranslations(typeof(ModbusOutputMode));
        }

        /// <summary>
        /// Gets the texts for the number of stop bits in the explicit translation.
        /// </summary>
        /// <returns>List of stop bits enums translated into one of the supported languages.</returns>
        private List<string> getStopbitsTexts()
        {
            return LanguageControl.GetEnumDescTranslations(typeof(ModbusOutputStopBits));
        }

        /// <summary>
        /// Gets all the texts in the explicite language for the Parity enum.
        /// </summary>
        /// <returns>List of Parity enums translated into one of the supported languages.</returns>
        private List<string> getParityTexts()
        {
            return LanguageControl.GetEnumDescTranslations(typeof(ModbusOutputParity));
        }

        /// <summary>
        /// Gets a list of protocol enums with their translated texts.
        /// </summary>
        /// <returns>List of protocol enums translated in the supported languages.</returns>
        private List<string> getProtocolTexts()
        {
            List<string> texts = new List<string>();
            var protocols = getProtocols();

            // Combo box positions match the order of this model's protocol array, so the index
            // picked by the user maps straight back to that array.
            protocols.ToList().ForEach(e =>
            {
                texts.Add(LanguageControl.GetTranslation(e.GetEnumDescription(), false));
            });
            return texts;
        }

        /// <summary>
        /// Gets the protocol enum from selected index.
        /// </summary>
        /// <returns>The modbus protocol selection not yet applied to the object.</returns>
        private ModbusOutputProtocol getProtocolEnumFromSelectedIndex()
        {
            // The same array as getProtocolTexts, or a combo box index would be resolved against a
            // different array than the one that filled the list.
            var protocols = getProtocols();

            int protocolInd = cbProtocol.GetCoboBoxIndex();
            // A negative or too large index, for example when nothing is selected, falls back to
            // InputMap000 instead of throwing.
            if (0 <= protocolInd && protocolInd < protocols.Length)
            {
                return protocols[protocolInd];
            }
            else
            {
                return ModbusOutputProtocol.InputMap000;
            }
        }

        /// <summary>
        /// This model's protocols, in combo box order. Protocol lists are looked up by device model;
        /// models not in the table fall back to the "Default" list of three input maps.
        /// </summary>
        private ModbusOutputProtocol[] getProtocols()
        {
            if (protocolDeviceNameLut.Keys.Contains(this.deviceModel))
            {
                return protocolDeviceNameLut[this.deviceModel];
            }
            return protocolDeviceNameLut["Default"];
        }

        /// <summary>
        /// Gets the combo box index of the stored protocol: its position in this model's protocol
        /// array (-1 when not listed).
        /// </summary>
        private int getProtocolIndex()
        {
            return System.Array.IndexOf(getProtocols(), userOutput.Map);
        }

        /// <summary>
        /// Removes all events for initilisation if components need to be removed.
        /// </summary>
        private void removeAllEvents()
        {
            txtAddress.TextChanged -= new System.EventHandler(this.txtAddress_TextChanged);
            cbBaudrate.SelectionChangeCommitted -= new System.EventHandler(this.cbChangedEvent);
            cbMode.SelectionChangeCommitted -= new System.EventHandler(this.cbChangedEvent);
            cbParity.SelectionChangeCommitted -= new System.EventHandler(this.cbChangedEvent);
            cbProtocol.SelectionChangeCommitted -= new System.EventHandler(this.cbChangedEvent);
            cbStopbits.SelectionChangeCommitted -= new System.EventHandler(this.cbChangedEvent);
        }

        /// <summary>
        /// Adds all events again.
        /// </summary>
        private void addAllEvents()
        {
            txtAddress.TextChanged += new System.EventHandler(this.txtAddress_TextChanged);
            cbBaudrate.SelectionChangeCommitted += new System.EventHandler(this.cbChangedEvent);
            cbMode.SelectionChangeCommitted += new System.EventHandler(this.cbChangedEvent);
            cbParity.SelectionChangeCommitted += new System.EventHandler(this.cbChangedEvent);
            cbProtocol.SelectionChangeCommitted += new System.EventHandler(this.cbChangedEvent);
            cbStopbits.SelectionChangeCommitted += new System.EventHandler(this.cbChangedEvent);
        }

        /// <summary>
        /// Callback event when a modbus parameter is changed.
        /// </summary>
        /// <param name="sender">Sender is modbus UI object.</param>
        /// <param name="e">Event has no significane except for sender.</param>
        private void cbChangedEvent(object sender, System.EventArgs e)
        {
            // Any committed combo box change is reported as a valid value so the owner can react,
            // for example by enabling a save action.
            handleTextInputStateEvent(sender, new TextInputControlEditStateEventArg(TextInputControlEditState.VALUE_VALID));
            loadMappingPicture();
        }

        /// <summary>
        /// Loads the mapping picture for the modbus settings.
        /// </summary>
        private void loadMappingPicture()
        {
            // The picture follows the pending combo box selection, not the stored user data, so it
            // changes before UpdateDataFromUI runs.
            switch (this.getProtocolEnumFromSelectedIndex())
            {
                case ModbusOutputProtocol.InputMap000:
                    pictureBoxProtocol.SetImage(image000);
                    break;
                case ModbusOutputProtocol.InputMap001:
                    pictureBoxProtocol.SetImage(image001);
                    break;
                case ModbusOutputProtocol.InputMap002:
                    pictureBoxProtocol.SetImage(image002);
                    break;
                case ModbusOutputProtocol.InputMap101:
                    pictureBoxProtocol.SetImage(image101);
                    break;
                case ModbusOutputProtocol.InputMap102:
                    pictureBoxProtocol.SetImage(image102);
                    break;
                // A protocol without an image leaves the previous picture in place.
                default:
                    break;
            }
        }

        /// <summary>
        /// The text input handler for the modbus output controls.
        /// </summary>
        /// <param name="sender">Sender is modbus UI object.</param>
        /// <param name="e">Event has no significane except for sender.</param>
        public void handleTextInputStateEvent(object sender, TextInputControlEditStateEventArg e)
        {
            if (this.TextInputEventHandler != null)
            {
                this.TextInputEventHandler(sender, e);
            }
        }

        /// <summary>
        /// Updates the user interface from data.
        /// </summary>
        public void UpdateUI()
        {
            // Handlers are detached while the controls are refilled from data, so setting texts
            // and indices here does not fire change events back into the model.
            removeAllEvents();
            TranslateText();
            txtAddress.SetText(userOutput.Address);

            cbBaudrate.SetSelectedIndex((int)userOutput.BaudRate);
            cbMode.SetSelectedIndex((int)userOutput.Mode);
            cbParity.SetSelectedIndex((int)userOutput.Parity);
            cbStopbits.SetSelectedIndex((int)userOutput.StopBits);
            cbProtocol.SetSelectedIndex(getProtocolIndex());

            loadMappingPicture();
            UpdateReferenceValues();
            // Handlers are attached again only after every control holds its final value.
            addAllEvents();
        }

        /// <summary>
        /// Translates all texts once controled elements need to be shown with a special translation.
        /// </summary>
        public void TranslateText()
        {
            gbSettings1.SetText(LanguageControl.Translations.MB_ModbusProtocolSettings);
            lblAddress.SetText(LanguageControl.Translations.MB_SlaveID);
            // Combo box lists are rebuilt with the current language's texts, and the stored value
            // is passed in as the selection.
            cbProtocol.NewComboBoxItems(this.getProtocolTexts(), getProtocolIndex());
            lblProtocol.SetText(LanguageControl.Translations.MB_Mapping);
            cbMode.NewComboBoxItems(this.getOutputModeTexts(), (int)userOutput.Mode);
            lblMode.SetText(LanguageControl.Translations.MB_Mode);
            gbSettings2.SetText(LanguageControl.Translations.MB_RS485Settings);
            cbBaudrate.NewComboBoxItems(this.getBaudrateTexts(), (int)userOutput.BaudRate);
            lblBaudrate.SetText(LanguageControl.Translations.MB_Bauderate);
            cbParity.NewComboBoxItems(this.getParityTexts(), (int)userOutput.Parity);
            lblParity.SetText(LanguageControl.Translations.MB_Parity);
            cbStopbits.NewComboBoxItems(this.getStopbitsTexts(), (int)userOutput.StopBits);
            lblStopbits.SetText(LanguageControl.Translations.MB_StopBits);
        }

        /// <summary>
        /// Updates data from user interface.
        /// </summary>
        public void UpdateDataFromUI()
        {
            // The address is stored as text. It is only accepted when its whole number part lies
            // between 0 and maxAddress, otherwise the previous address stays.
            var address = (int)txtAddress.Text.ParseAndGetDouble();
            if (0 <= address && address <= maxAddress)
            {
                userOutput.Address = txtAddress.Text;
            }

            // Baud rate, mode, parity and stop bits are cast straight from the combo box index, so
            // the enum values must follow the order of their translated texts.
            userOutput.BaudRate = (ModbusOutputBaudrate)cbBaudrate.SelectedIndex;
            userOutput.Mode = (ModbusOutputMode)cbMode.SelectedIndex;
            userOutput.Parity = (ModbusOutputParity)cbParity.SelectedIndex;
            userOutput.StopBits = (ModbusOutputStopBits)cbStopbits.SelectedIndex;
            // The protocol is not cast from the index; it goes through the per-model lookup
            // because the list shown depends on the device.
            userOutput.Map = getProtocolEnumFromSelectedIndex();
            UpdateReferenceValues();
        }

        /// <summary>
        /// Recreation of the reference values for text box input validation. Grey letters in the text box before input.
        /// </summary>
        public void UpdateReferenceValues()
        {
            // Old validators are disposed before new ones are made; otherwise repeated updates
            // would leave several validators attached to txtAddress.
            inputControl.ForEach(i =>
            {
                i.Dispose();
            });

            inputControl.Clear();
            // The address validator takes the current stored address as its reference value, so it
            // must be rebuilt after every data update.
            inputControl.Add(new IntTextInputControl(
                txtAddress, maxAddress, minAddress, false, userOutput.Address, null, null, true));

            foreach (var t in inputControl)
            {
                t.returnEvent += handleTextInputStateEvent;
            }

            // Owners are told the input state was reset once the validators are rebuilt.
            handleTextInputStateEvent(this, new TextInputControlEditStateEventArg(TextInputControlEditState.CLEARED));
        }

        /// <summary>
        /// Handles the TextChanged event of the txtAddress control.
        /// </summary>
        /// <param name="sender">Sender is modbus UI object.</param>
        /// <param name="e">Event has no significane except for sender.</param>
        private void txtAddress_TextChanged(object sender, System.EventArgs e)
        {
        }

        /// <summary>
        /// Lazy instance of @i ModbusOutput class.
        /// </summary>
        private static readonly System.Lazy<ModbusOutput> lazy =
                    new System.Lazy<ModbusOutput>(() => new ModbusOutput());

        /// <summary>
        /// Gets the instance of @i ModbusOutput singleton.
        /// </summary>
        public static ModbusOutput Instance { get { return lazy.Value; } }

        /// <summary>
        /// Event handler which processes the changes within the modbus user interface.
        /// </summary>
        /// <param name="sender">Sender is the UI object.</param>
        /// <param name="e">Additional data to process.</param>
        public delegate void Del(object sender, TextInputControlEditStateEventArg e);

        /// <summary>
        /// @i Helper function to get protocol selection.
        /// </summary>
        /// <param name="ind">The index in the combobox.</param>
        private delegate void GetcbProtocolIndex(out int ind);
    }
}
