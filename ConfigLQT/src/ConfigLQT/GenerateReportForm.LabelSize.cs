/*
 * Sizes the label preview picture box from the width and height spinners, seeding them from the
 * singleton transducer's enclosure type. It also builds the RS485 and Modbus summary strings from
 * that transducer's user data.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Jalvovio.Libraries.NordaVia;
using Jalvovio.Libraries.LqtTransducer;

namespace ConfigLQT
{
	public partial class GenerateReportForm : Form
	{
		private void InitLabelSize()
		{
			// Enclosures not listed here leave both spinners at their current values.
			switch (SingleTransducer.Instance.Transducer.Enclosure)
			{
				case TransducerEnclosure.LQT60:
				case TransducerEnclosure.LQT60F:
					numericUpDownLabelHeight.Value = 60;
					numericUpDownLabelWidth.Value = 125;
					break;

				case TransducerEnclosure.LQT400:
				case TransducerEnclosure.LT10:
					numericUpDownLabelHeight.Value = 25;
					numericUpDownLabelWidth.Value = 51;
					break;
			}

			// Called directly because setting a spinner to its existing value raises no
			// ValueChanged event, and unlisted enclosures set nothing.
			CalculateLabelSize();
		}

		private void numericUpDownLabelHeight_ValueChanged(object sender, EventArgs e)
		{
			CalculateLabelSize();
		}

		private void numericUpDownLabelWidth_ValueChanged(object sender, EventArgs e)
		{
			CalculateLabelSize();
		}

		private void CalculateLabelSize()
		{
			// Each side is (value + 0.5) / 0.2626, truncated toward zero; for example 125 gives
			// 125.5 / 0.2626 ≈ 477.9, so 477 pixels, and 60 gives 230.
			pbLQTconfigLbl.Size = new Size((int)((numericUpDownLabelWidth.Value + 0.5M) / 0.2626M), (int)((numericUpDownLabelHeight.Value + 0.5M) / 0.2626M));
		}

		private string GetRS485String()
		{
			// Yields the translated baud-rate description, then ", 8 bit, ", then the parity text.
			return LanguageControl.GetTranslation(SingleTransducer.Instance.Transducer.Data.UserData.Modbus.BaudRate.GetEnumDescription(), false) + ", 8 bit, " + GetParityString(SingleTransducer.Instance.Transducer.Data.UserData.Modbus.Parity);
		}

		private string GetModbusString()
		{
			string modbus = "RTU, ";

			// Any map value not listed adds nothing, so the string runs straight from "RTU, " to
			// the ID.
			switch (SingleTransducer.Instance.Transducer.Data.UserData.Modbus.Map)
			{
				case ModbusOutputProtocol.InputMap000:
					modbus += "Disabled, ";
					break;

				case ModbusOutputProtocol.InputMap001:
					modbus += "map-001, ";
					break;

				case ModbusOutputProtocol.InputMap002:
					modbus += "map-002, ";
					break;

				case ModbusOutputProtocol.InputMap101:
					modbus += "map-101, ";
					break;

				case ModbusOutputProtocol.InputMap102:
					modbus += "map-102, ";
					break;
			}

			modbus += "ID: " + SingleTransducer.Instance.Transducer.Data.UserData.Modbus.Address;

			return modbus;
		}

		private void lblInput_TransducerName_Click(object sender, EventArgs e)
		{

		}

		private void lblInput_PrimaryTitle_Click(object sender, EventArgs e)
		{

		}
	}
}
