/*
 * Shows and edits a table of 16 radio channels whose data lives in the shared byte array
 * ShareData.DataList. For these rows, each channel is a 16-byte record at 0x10 + row*0x10, and a
 * scan-list bitmap holds one bit per channel. LoadConfig decodes the records into nine grid
 * columns: number, Rx, Tx, decode tone, encode tone, power, scan, spacing and a More link. It runs
 * on load, on language change and on every activation. Rx and Tx are typed into the grid and
 * encoded by CheckValue when the edit ends. Columns 3 to 7 are edited through one combo box, which
 * EditCell lays over the current cell and InitCombo fills. cmb_Temp_SelectedIndexChanged writes
 * list picks back at once, and FormatValue writes typed tones on focus loss. rowIndex and
 * columnIndex, set by EditCell, tell every writer which record and field to touch.
 */
namespace Q1
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Globalization;
    using System.Text;
    using System.Windows.Forms;

    /// <summary>
    /// The form must be an MDI child of FormMain, because closing it and opening the channel editor
    /// both cast MdiParent to FormMain.
    /// </summary>
    public class FormChannel : Form
    {
        /// <summary>
        /// One drop-down shared by columns 3 to 7. It is a child of the grid. EditCell moves it
        /// over the current cell, and InitCombo refills its items for that cell's column before
        /// each use.
        /// </summary>
        private ComboBox cmb_Temp = new ComboBox();
        private IContainer components;
        /// <summary>
        /// Column of the cell the combo belongs to, set by EditCell, and -1 before any cell is
        /// visited. The integers compared with it are grid column indexes: 1 Rx, 2 Tx, 3 decode, 4
        /// encode, 5 power, 6 scan, 7 spacing and 8 More.
        /// </summary>
        private int columnIndex = -1;
        /// <summary>
        /// True while the combo holds a tone that has not yet been written to DataList. FormatValue
        /// does nothing unless it is set and clears it when finished, so the same text is not
        /// encoded twice.
        /// </summary>
        private bool comboTextChange;
        private DataGridView dataGridView;
        private Button btnCancel;
        private Button btnHelp;
        private Button btnEdit;
        private DataGridViewTextBoxColumn colCH;
        private DataGridViewTextBoxColumn colRx;
        private DataGridViewTextBoxColumn colTx;
        private DataGridViewTextBoxColumn colDecode;
        private DataGridViewTextBoxColumn colEncode;
        private DataGridViewTextBoxColumn colTxPower;
        private DataGridViewTextBoxColumn colScanAdd;
        private DataGridViewTextBoxColumn colSpacing;
        private DataGridViewTextBoxColumn colMore;
        /// <summary>
        /// Set by ProcessCmdKey when Enter arrives while a cell is in edit mode, and cleared on any
        /// other key and on load.
        /// </summary>
        private bool enterkey;
        /// <summary>
        /// Row of the cell the combo belongs to, which is also the 0-based channel number used to
        /// find the record and the scan bit. It is -1 until a cell is visited, which keeps
        /// btnEdit_Click from acting.
        /// </summary>
        private int rowIndex = -1;

        public FormChannel()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// btnCancel is also the form's CancelButton, so Escape closes the form through this same
        /// handler with Cancel as the result.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            base.DialogResult = DialogResult.Cancel;
            base.Close();
        }

        private void btnEdit_Click(object sender, EventArgs e)
        {
            // There is nothing to open until EditCell has recorded a row.
            if (this.rowIndex >= 0)
            {
                this.ShowChannelEdit(this.rowIndex);
            }
        }

        /// <summary>
        /// Enter in the combo acts like Tab and moves to the next cell instead of being consumed by
        /// the combo.
        /// </summary>
        private void cmb_Temp_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // SendKeys queues a Tab for the grid to process; Handled stops the combo from
                // acting on the Enter itself.
                SendKeys.Send("{Tab}");
                e.Handled = true;
                // When the grid is scrolled sideways, the selected cell's column is brought to the
                // left edge. Frozen columns are excluded because they do not scroll.
                if ((this.dataGridView.FirstDisplayedScrollingColumnHiddenWidth > 0) && !this.dataGridView.Columns[this.dataGridView.SelectedCells[0].ColumnIndex].Frozen)
                {
                    this.dataGridView.FirstDisplayedScrollingColumnIndex = this.dataGridView.SelectedCells[0].ColumnIndex;
                }
            }
        }

        private void cmb_Temp_KeyPress(object sender, KeyPressEventArgs e)
        {
            if ((((((e.KeyChar >= '0') && (e.KeyChar <= '9')) || (e.KeyChar == '\b')) || ((e.KeyChar == '.') || (e.KeyChar == 'D'))) || ((e.KeyChar == 'd') || (e.KeyChar == 'N'))) || (((e.KeyChar == 'n') || (e.KeyChar == 'I')) || (e.KeyChar == 'i')))
            {
                e.Handled = false;
            }
            else
            {
                e.Handled = true;
            }
        }

        private void cmb_Temp_LostFocus(object sender, EventArgs e)
        {
            // Typed tones in columns 3 and 4 are committed when the combo loses focus. Columns 5
            // to 7 are committed as soon as an item is picked, so they need nothing here.
            if ((this.columnIndex == 3) || (this.columnIndex == 4))
            {
                this.FormatValue(this.cmb_Temp.Text);
            }
        }

        /// <summary>
        /// Writes a list pick straight into the current channel's record and copies the chosen text
        /// into the grid cell, so the display and the stored bytes agree.
        /// </summary>
        private void cmb_Temp_SelectedIndexChanged(object sender, EventArgs e)
        {
            byte num = 0;
            int num2 = 0;
            // FormatValue only acts while this flag is true, so it is raised for the pick and
            // lowered again at the end.
            this.comboTextChange = true;
            if ((this.columnIndex >= 3) && (this.columnIndex != 8))
            {
                switch (this.columnIndex)
                {
                    case 3:
                    case 4:
                        this.FormatValue(this.cmb_Temp.Text);
                        break;

                    case 5:
                        // The record start 0x10 + (row/30)*0x20 + row*0x10 equals LoadConfig's
                        // 0x10 + row*0x10 for the 16 rows here, since row/30 is 0. Byte 13 holds
                        // power in bit 0x20 and spacing in bit 0x10.
                        num = ShareData.DataList[(0x10 + ((this.rowIndex / 30) * 0x20)) + (this.rowIndex * 0x10) + 13];
                        num = (byte) (num & 0xdf);
                        // Low is index 0 and High is index 1, so High sets bit 0x20. For example,
                        // 0xB0 with Low picked becomes 0xB0 & 0xDF = 0x90.
                        num2 = this.cmb_Temp.SelectedIndex * 0x20;
                        ShareData.DataList[(0x10 + ((this.rowIndex / 30) * 0x20)) + (this.rowIndex * 0x10) + 13] = (byte) (num | num2);
                        this.dataGridView.CurrentCell.Value = this.cmb_Temp.Text;
                        break;

                    case 6:
                        // Scan membership is one bit per channel in the bitmap at
                        // cnScanListStartH*0x100 + cnScanListStartL. Channel row uses byte row/8
                        // and bit row%8; row 9, for example, is byte 1 with mask 0x02. Index 0
                        // (Add) sets the bit.
                        num = (byte) (1 << (this.rowIndex % 8));
                        if (this.cmb_Temp.SelectedIndex == 0)
                        {
                            ShareData.DataList[(ShareData.cnScanListStartH * 0x100) + ShareData.cnScanListStartL + (this.rowIndex / 8)] = (byte) (ShareData.DataList[(ShareData.cnScanListStartH * 0x100) + ShareData.cnScanListStartL + (this.rowIndex / 8)] | num);
                        }
                        else
                        {
                            // Delete inverts the mask so the AND clears only this channel's bit
                            // and keeps the other seven.
                            num = (byte) (num ^ 0xff);
                            ShareData.DataList[(ShareData.cnScanListStartH * 0x100) + ShareData.cnScanListStartL + (this.rowIndex / 8)] = (byte) (ShareData.DataList[(ShareData.cnScanListStartH * 0x100) + ShareData.cnScanListStartL + (this.rowIndex / 8)] & num);
                        }
                        this.dataGridView.CurrentCell.Value = this.cmb_Temp.Text;
                        break;

                    case 7:
                        num = ShareData.DataList[(0x10 + ((this.rowIndex / 30) * 0x20)) + (this.rowIndex * 0x10) + 13];
                        // Index 0 is 12.5K and index 1 is 25K, so the wide choice sets bit 0x10.
                        // The other bits of byte 13, including power, are kept as they were.
                        num = (byte) (num & 0xef);
                        num2 = this.cmb_Temp.SelectedIndex * 0x10;
                        ShareData.DataList[(0x10 + ((this.rowIndex / 30) * 0x20)) + (this.rowIndex * 0x10) + 13] = (byte) (num | num2);
                        this.dataGridView.CurrentCell.Value = this.cmb_Temp.Text;
                        break;
                }
            }
            this.comboTextChange = false;
        }

        /// <summary>
        /// TextUpdate comes from user typing, so this marks the combo text as needing FormatValue
        /// when focus leaves the combo.
        /// </summary>
        private void cmb_Temp_TextUpdate(object sender, EventArgs e)
        {
            this.comboTextChange = true;
        }

        /// <summary>
        /// Checks a just-edited Rx (column 1) or Tx (column 2) frequency and stores it as four BCD
        /// bytes, least significant first: Rx at offsets 0 to 3 and Tx at 4 to 7. Clearing Rx
        /// deletes the channel, and clearing Tx erases only the transmit side.
        /// </summary>
        private void CheckValue(int row, int col, string content)
        {
            int num;
            if (string.IsNullOrEmpty(content))
            {
                // Without an Rx frequency the row holds no channel. Tx and both tone cells are
                // locked, and ClearRow erases the record and the scan bit.
                if (col == 1)
                {
                    this.dataGridView[2, row].ReadOnly = true;
                    this.dataGridView[3, row].ReadOnly = true;
                    this.dataGridView[4, row].ReadOnly = true;
                    this.ClearRow(row);
                }
                // With Tx empty, the encode cell is blanked and Tx bytes 4 to 7 and encode bytes
                // 10 and 11 are set to 0xFF. The receive data stays as it was.
                if (col == 2)
                {
                    this.dataGridView[4, row].Value = "";
                    for (num = 4; num < 8; num++)
                    {
                        ShareData.DataList[((row / 30) * 0x20) + (0x10 + (row * 0x10)) + num] = 0xff;
                    }
                    ShareData.DataList[((row / 30) * 0x20) + (0x10 + (row * 0x10)) + 10] = 0xff;
                    ShareData.DataList[((row / 30) * 0x20) + (0x10 + (row * 0x10)) + 11] = 0xff;
                }
            }
            else
            {
                string str = "";
                string str2 = "";
                CultureInfo info = null;
                // Both branches use zh-CN, whose decimal separator is '.', so parsing and
                // formatting behave the same in either language.
                if (ShareData.English)
                {
                    info = new CultureInfo("zh-CN", true);
                }
                else
                {
                    info = new CultureInfo("zh-CN", true);
                }
                // A lone '.' is reported and replaced with the lowest allowed frequency before
                // parsing.
                if (content == ".")
                {
                    if (ShareData.English)
                    {
                        str = "Frequency is out of range.";
                    }
                    else
                    {
                        str = "频率超出范围！";
                    }
                    this.ShowInfo(str);
                    // RadioFreqLow is formatted with five decimals in the same culture, so the
                    // parse below accepts it.
                    content = ShareData.RadioFreqLow.ToString("F5", info);
                }
                double num2 = 0.0;
                // Text that does not parse becomes 0, which the range check then treats as too
                // low: the user is told, and RadioFreqLow is used.
                try
                {
                    num2 = double.Parse(content, info);
                }
                catch
                {
                    num2 = 0.0;
                }
                // Out-of-range values are reported and clamped to whichever limit they passed,
                // RadioFreqHigh or RadioFreqLow.
                if ((num2 > ShareData.RadioFreqHigh) || (num2 < ShareData.RadioFreqLow))
                {
                    if (ShareData.English)
                    {
                        str = "Frequency is out of range.";
                    }
                    else
                    {
                        str = "频率超出范围！";
                    }
                    this.ShowInfo(str);
                    if (num2 > ShareData.RadioFreqHigh)
                    {
                        num2 = ShareData.RadioFreqHigh;
                    }
                    else
                    {
                        num2 = ShareData.RadioFreqLow;
                    }
                }
                // Formatting to five decimals and parsing back makes the stored digits exactly
                // those shown. For example, 145.1234567 becomes 145.12346 in both the cell and the
                // record.
                content = num2.ToString("F5", info);
                // CurrentCell is still the cell whose edit just ended when
                // dataGridView_CellEndEdit calls this.
                this.dataGridView.CurrentCell.Value = content;
                num2 = double.Parse(content, info);
                if (col == 1)
                {
                    // A blank decode cell marks a channel being created rather than changed, so
                    // the other columns get default values.
                    if ((this.dataGridView[3, row].Value == null) || (this.dataGridView[3, row].Value.ToString() == ""))
                    {
                        if (ShareData.English)
                        {
                            this.dataGridView[3, row].Value = "None";
                            this.dataGridView[4, row].Value = "None";
                            this.dataGridView[5, row].Value = "High";
                            this.dataGridView[6, row].Value = "Add";
                            this.dataGridView[7, row].Value = "25K(Wide)";
                        }
                        else
                        {
                            this.dataGridView[3, row].Value = "无";
                            this.dataGridView[4, row].Value = "无";
                            this.dataGridView[5, row].Value = "高";
                            this.dataGridView[6, row].Value = "添加";
                            this.dataGridView[7, row].Value = "25K(宽带)";
                        }
                        this.dataGridView[3, row].ReadOnly = false;
                        this.dataGridView[4, row].ReadOnly = false;
                        // New-channel defaults: byte 13 = 0xB0 sets the power bit 0x20 and the
                        // spacing bit 0x10, matching the High and 25K shown. Bytes 12 and 15
                        // become 0. Tone bytes 8 to 11 are not written; a blank row already has
                        // them at 0xFF from ClearRow or LoadConfig, which reads back as None.
                        ShareData.DataList[((row / 30) * 0x20) + (0x10 + (row * 0x10)) + 12] = 0;
                        ShareData.DataList[((row / 30) * 0x20) + (0x10 + (row * 0x10)) + 13] = 0xb0;
                        ShareData.DataList[((row / 30) * 0x20) + (0x10 + (row * 0x10)) + 15] = 0;
                        // Adds the new channel to the scan list, matching the Add shown.
                        byte num3 = (byte) (1 << (row % 8));
                        ShareData.DataList[(ShareData.cnScanListStartH * 0x100) + ShareData.cnScanListStartL + (row / 8)] = (byte) (ShareData.DataList[(ShareData.cnScanListStartH * 0x100) + ShareData.cnScanListStartL + (row / 8)] | num3);
                    }
                    // BCD encoding: the frequency is scaled to units of 0.00001, and each pair of
                    // decimal digits is parsed as hex so it fills one byte. For example, 145.125
                    // gives 14512500, stored as 0x00, 0x25, 0x51, 0x14 at offsets 0 to 3.
                    num = (int) Math.Round(num2 * 100000.0);
                    str2 = (num % 100).ToString();
                    int num4 = int.Parse(str2, NumberStyles.HexNumber);
                    ShareData.DataList[((row / 30) * 0x20) + (0x10 + (row * 0x10))] = (byte) num4;
                    str2 = ((num / 100) % 100).ToString();
                    num4 = int.Parse(str2, NumberStyles.HexNumber);
                    ShareData.DataList[(((row / 30) * 0x20) + (0x10 + (row * 0x10))) + 1] = (byte) num4;
                    str2 = ((num / 0x2710) % 100).ToString();
                    num4 = int.Parse(str2, NumberStyles.HexNumber);
                    ShareData.DataList[(((row / 30) * 0x20) + (0x10 + (row * 0x10))) + 2] = (byte) num4;
                    str2 = ((num / 0xf4240) % 100).ToString();
                    num4 = int.Parse(str2, NumberStyles.HexNumber);
                    ShareData.DataList[(((row / 30) * 0x20) + (0x10 + (row * 0x10))) + 3] = (byte) num4;
                    // With no Tx set, Tx takes the Rx value, is made editable and is written to
                    // bytes 4 to 7 with the same BCD steps.
                    if ((this.dataGridView[2, row].Value == null) || (this.dataGridView[2, row].Value.ToString() == ""))
                    {
                        this.dataGridView[2, row].ReadOnly = false;
                        this.dataGridView[2, row].Value = content;
                        num = (int) Math.Round(num2 * 100000.0);
                        str2 = (num % 100).ToString();
                        num4 = int.Parse(str2, NumberStyles.HexNumber);
                        ShareData.DataList[(((row / 30) * 0x20) + (0x10 + (row * 0x10))) + 4] = (byte) num4;
                        str2 = ((num / 100) % 100).ToString();
                        num4 = int.Parse(str2, NumberStyles.HexNumber);
                        ShareData.DataList[(((row / 30) * 0x20) + (0x10 + (row * 0x10))) + 5] = (byte) num4;
                        str2 = ((num / 0x2710) % 100).ToString();
                        num4 = int.Parse(str2, NumberStyles.HexNumber);
                        ShareData.DataList[(((row / 30) * 0x20) + (0x10 + (row * 0x10))) + 6] = (byte) num4;
                        str2 = ((num / 0xf4240) % 100).ToString();
                        num4 = int.Parse(str2, NumberStyles.HexNumber);
                        ShareData.DataList[(((row / 30) * 0x20) + (0x10 + (row * 0x10))) + 7] = (byte) num4;
                    }
                }
                if (col == 2)
                {
                    // A Tx edit also makes the encode cell show None if it was blank.
                    if (this.dataGridView[4, row].Value.ToString() == "")
                    {
                        if (ShareData.English)
                        {
                            this.dataGridView[4, row].Value = "None";
                        }
                        else
                        {
                            this.dataGridView[4, row].Value = "无";
                        }
                    }
                    // Same BCD encoding as for Rx, into bytes 4 to 7.
                    num = (int) Math.Round(num2 * 100000.0);
                    str2 = (num % 100).ToString();
                    int num5 = int.Parse(str2, NumberStyles.HexNumber);
                    ShareData.DataList[(((row / 30) * 0x20) + (0x10 + (row * 0x10))) + 4] = (byte) num5;
                    str2 = ((num / 100) % 100).ToString();
                    num5 = int.Parse(str2, NumberStyles.HexNumber);
                    ShareData.DataList[(((row / 30) * 0x20) + (0x10 + (row * 0x10))) + 5] = (byte) num5;
                    str2 = ((num / 0x2710) % 100).ToString();
                    num5 = int.Parse(str2, NumberStyles.HexNumber);
                    ShareData.DataList[(((row / 30) * 0x20) + (0x10 + (row * 0x10))) + 6] = (byte) num5;
                    str2 = ((num / 0xf4240) % 100).ToString();
                    num5 = int.Parse(str2, NumberStyles.HexNumber);
                    ShareData.DataList[(((row / 30) * 0x20) + (0x10 + (row * 0x10))) + 7] = (byte) num5;
                }
            }
        }

        /// <summary>
        /// Erases a channel: blanks columns 2 to 7, sets all 16 record bytes to 0xFF and clears the
        /// channel's scan-list bit. Column 1 is not touched; the caller reaches here only after
        /// that cell has been emptied.
        /// </summary>
        private void ClearRow(int row)
        {
            this.dataGridView[2, row].Value = "";
            this.dataGridView[3, row].Value = "";
            this.dataGridView[4, row].Value = "";
            this.dataGridView[5, row].Value = "";
            this.dataGridView[6, row].Value = "";
            this.dataGridView[7, row].Value = "";
            // 0xFF in every byte is the erased state that LoadConfig shows as a blank row.
            for (int i = 0; i < 0x10; i++)
            {
                ShareData.DataList[((row / 30) * 0x20) + (0x10 + (row * 0x10)) + i] = 0xff;
            }
            // This mask has only the channel's bit set; it is inverted on the next line so the AND
            // clears just that bit.
            byte num2 = (byte) (1 << (row % 8));
            ShareData.DataList[(ShareData.cnScanListStartH * 0x100) + ShareData.cnScanListStartL + (row / 8)] = (byte) (ShareData.DataList[(ShareData.cnScanListStartH * 0x100) + ShareData.cnScanListStartL + (row / 8)] & ((byte) (num2 ^ 0xff)));
        }

        private void dataGridView_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // A click and a change of current cell both go through EditCell, which decides from
            // the current cell whether to show the combo or open the editor.
            this.EditCell();
        }

        private void dataGridView_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            // Only the frequency columns are checked here; columns 3 to 7 are edited through the
            // combo, not the grid.
            if ((this.columnIndex == 1) || (this.columnIndex == 2))
            {
                string content = "";
                // A null cell value is passed on as an empty string, which CheckValue treats as
                // clearing the field.
                if (((DataGridView) sender).CurrentCell.Value != null)
                {
                    content = ((DataGridView) sender).CurrentCell.Value.ToString();
                }
                this.CheckValue(e.RowIndex, e.ColumnIndex, content);
            }
        }

        private void dataGridView_ColumnWidthChanged(object sender, DataGridViewColumnEventArgs e)
        {
            // After a resize the combo's fixed pixel position no longer matches its cell, so it is
            // hidden and focus goes back to the grid.
            this.cmb_Temp.Visible = false;
            this.dataGridView.Focus();
        }

        private void dataGridView_CurrentCellChanged(object sender, EventArgs e)
        {
            this.EditCell();
        }

        /// <summary>
        /// The grid reuses its text editing control from cell to cell. The digit filter is
        /// therefore always removed first and added back only for the frequency columns; otherwise
        /// handlers would pile up or filter other columns.
        /// </summary>
        private void dataGridView_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            if (e.Control is DataGridViewTextBoxEditingControl)
            {
                DataGridViewTextBoxEditingControl control = (DataGridViewTextBoxEditingControl) e.Control;
                control.KeyPress -= new KeyPressEventHandler(this.dataGridViewTextBox_KeyPress);
                if ((this.columnIndex == 1) || (this.columnIndex == 2))
                {
                    control.KeyPress += new KeyPressEventHandler(this.dataGridViewTextBox_KeyPress);
                }
            }
        }

        /// <summary>
        /// Same Enter-to-Tab handling as cmb_Temp_KeyDown, for keys that reach the grid itself.
        /// </summary>
        private void dataGridView_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                SendKeys.Send("{Tab}");
                e.Handled = true;
                if ((this.dataGridView.FirstDisplayedScrollingColumnHiddenWidth > 0) && !this.dataGridView.Columns[this.dataGridView.SelectedCells[0].ColumnIndex].Frozen)
                {
                    this.dataGridView.FirstDisplayedScrollingColumnIndex = this.dataGridView.SelectedCells[0].ColumnIndex;
                }
            }
        }

        private void dataGridView_Scroll(object sender, ScrollEventArgs e)
        {
            // Scrolling moves the cell away from the combo's fixed position, so the combo is
            // hidden and focus returns to the grid.
            this.cmb_Temp.Visible = false;
            this.dataGridView.Focus();
        }

        /// <summary>
        /// Frequency cells accept digits, '.' and backspace only; every other key is discarded.
        /// </summary>
        private void dataGridViewTextBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            if ((((e.KeyChar >= '0') && (e.KeyChar <= '9')) || (e.KeyChar == '\b')) || (e.KeyChar == '.'))
            {
                e.Handled = false;
            }
            else
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Chooses how the current cell is edited. Columns 3 to 7 of a channel with an Rx frequency
        /// get the combo laid over the cell, and column 8 opens the full channel editor. Columns 0
        /// to 2 are left to the grid's own editing.
        /// </summary>
        private void EditCell()
        {
            try
            {
                // The combo is hidden and the grid refocused before rowIndex and columnIndex
                // change. If this takes focus from the combo, cmb_Temp_LostFocus commits typed
                // text to the cell it was typed for.
                if (this.rowIndex != this.dataGridView.CurrentCell.RowIndex)
                {
                    this.cmb_Temp.Visible = false;
                    this.dataGridView.Focus();
                }
                this.rowIndex = this.dataGridView.CurrentCell.RowIndex;
                this.columnIndex = this.dataGridView.CurrentCell.ColumnIndex;
                if ((this.columnIndex >= 3) && (this.columnIndex != 8))
                {
                    // No combo appears for a row without an Rx frequency, since that row has no
                    // channel to write to.
                    if ((this.dataGridView[1, this.rowIndex].Value == null) || (this.dataGridView[1, this.rowIndex].Value.ToString() == ""))
                    {
                        return;
                    }
                    // The rectangle is in grid client coordinates. That matches the combo's
                    // position because the combo was added to the grid's own controls in
                    // FormChannel_Load.
                    Rectangle cellDisplayRectangle = this.dataGridView.GetCellDisplayRectangle(this.dataGridView.CurrentCell.ColumnIndex, this.dataGridView.CurrentCell.RowIndex, false);
                    // InitCombo clears and refills the items and sets the drop-down style, so it
                    // runs before the cell text is copied into the combo.
                    this.InitCombo();
                    string str = this.dataGridView.CurrentCell.Value.ToString();
                    this.cmb_Temp.Text = str;
                    this.cmb_Temp.Left = cellDisplayRectangle.Left;
                    this.cmb_Temp.Top = cellDisplayRectangle.Top;
                    this.cmb_Temp.Width = cellDisplayRectangle.Width;
                    this.cmb_Temp.Height = cellDisplayRectangle.Height;
                    this.dataGridView.Focus();
                    this.cmb_Temp.Visible = true;
                    this.cmb_Temp.Focus();
                    // For tone columns the grid cell is also put into edit mode, and focus is then
                    // put back on the combo.
                    if ((this.columnIndex == 3) || (this.columnIndex == 4))
                    {
                        this.dataGridView.BeginEdit(true);
                    }
                    this.cmb_Temp.Focus();
                }
                else
                {
                    // Leaving the combo columns hides the combo, so it does not stay over a cell
                    // it no longer belongs to.
                    if (this.cmb_Temp.Visible)
                    {
                        this.cmb_Temp.Visible = false;
                        this.dataGridView.Focus();
                    }
                    // Column 8 (>>) opens the MDI parent's channel editor for this row.
                    if (this.columnIndex == 8)
                    {
                        this.ShowChannelEdit(this.rowIndex);
                    }
                }
            }
            catch (Exception exception)
            {
                this.ShowInfo(exception.Message);
            }
        }

        /// <summary>
        /// Encodes a tone from column 3 (decode) or 4 (encode) into two record bytes, low then
        /// high: 8 and 9 for decode, 10 and 11 for encode. It also writes the normalised text back
        /// to the cell. It acts only while comboTextChange is set.
        /// </summary>
        private void FormatValue(string strValue)
        {
            if (this.comboTextChange)
            {
                // Empty text counts as None in the current language.
                if (string.IsNullOrEmpty(strValue))
                {
                    if (ShareData.English)
                    {
                        strValue = "None";
                    }
                    else
                    {
                        strValue = "无";
                    }
                }
                string str = "";
                string str2 = "";
                int index = 0;
                int num2 = 0;
                int num3 = 0;
                byte num4 = 0;
                double num5 = 0.0;
                StringBuilder builder = new StringBuilder();
                CultureInfo info = null;
                if (ShareData.English)
                {
                    info = new CultureInfo("zh-CN", true);
                }
                else
                {
                    info = new CultureInfo("zh-CN", true);
                }
                str = strValue.ToUpper();
                // Items[0] is the None entry InitCombo puts first for tone columns. Matching it,
                // ignoring case, stores 0xFF in both bytes.
                if (str != this.cmb_Temp.Items[0].ToString().ToUpper())
                {
                    // strValue was made non-empty above, so reading the first character cannot run
                    // past the end. A leading D marks a DCS code.
                    if (str.Substring(0, 1) == "D")
                    {
                        builder.Append('D');
                        for (index = 1; index <= 4; index++)
                        {
                            if (index > (str.Length - 1))
                            {
                                if (index == 4)
                                {
                                    builder.Append("N");
                                }
                                else
                                {
                                    builder.Append("0");
                                }
                            }
                            else if (index == 4)
                            {
                                if (str.Substring(index, 1) == "I")
                                {
                                    builder.Append("I");
                                }
                                else
                                {
                                    builder.Append("N");
                                }
                            }
                            else if (str.Substring(index, 1)[0] > '7')
                            {
                                builder.Append("7");
                            }
                            else if (str.Substring(index, 1)[0] < '0')
                            {
                                builder.Append("0");
                            }
                            else
                            {
                                builder.Append(str.Substring(index, 1));
                            }
                        }
                        str2 = builder.ToString();
                        // Writes the normalised code back so the cell shows what is stored.
                        this.dataGridView[this.columnIndex, this.rowIndex].Value = str2;
                        str2 = str2.Substring(1, 3);
                        num2 = int.Parse(str2);
                        num3 = ((((num2 / 100) * 8) * 8) + (((num2 % 100) / 10) * 8)) + (num2 % 10);
                        num2 = (num3 & 0xf00) / 0x100;
                        num3 &= 0xff;
                        num2 |= 0x20;
                        num4 = (byte) num3;
                        if (builder.ToString().Substring(4, 1) == "I")
                        {
                            num2 |= 0x80;
                        }
                    }
                    else
                    {
                        try
                        {
                            // Any text not starting with D is taken as a CTCSS frequency in tenths
                            // of a unit.
                            num5 = double.Parse(str, info);
                        }
                        catch
                        {
                            num5 = 0.0;
                        }
                        // A value of 0 or less, including text that failed to parse, becomes 67.0.
                        if (num5 <= 0.0)
                        {
                            if (ShareData.English)
                            {
                                this.dataGridView[this.columnIndex, this.rowIndex].Value = "67.0";
                                str = "67.0";
                            }
                            else
                            {
                                this.dataGridView[this.columnIndex, this.rowIndex].Value = "67.0";
                                str = "67.0";
                            }
                        }
                        else
                        {
                            // Clamps to the 67.0 to 254.1 range of the listed tones.
                            if (num5 < 67.0)
                            {
                                num5 = 67.0;
                            }
                            else if (num5 > 254.1)
                            {
                                num5 = 254.1;
                            }
                            // Cut, not rounded, to one decimal: 88.56 becomes 88.5.
                            num2 = (int) (num5 * 10.0);
                            num5 = ((double) num2) / 10.0;
                            str2 = num5.ToString("F1", info);
                            this.dataGridView[this.columnIndex, this.rowIndex].Value = str2;
                            str = str2;
                        }
                        // The value is stored as tenths. For example, 88.5 gives 885 = 0x375, so
                        // the low byte is 0x75 and the high byte 0x03. Bit 0x20 stays clear, so
                        // LoadConfig reads it back as CTCSS.
                        num3 = (int) (double.Parse(str, info) * 10.0);
                        num2 = num3 & 0xf00;
                        num2 = num3 / 0x100;
                        num3 &= 0xff;
                        num4 = (byte) num3;
                    }
                }
                else
                {
                    // 0xFF in both bytes is the None marker that LoadConfig checks for first.
                    num4 = 0xff;
                    num2 = 0xff;
                    this.dataGridView[this.columnIndex, this.rowIndex].Value = strValue;
                }
                // Column 3 (decode) goes to bytes 8 and 9, and column 4 (encode) to bytes 10 and
                // 11.
                if (this.columnIndex == 3)
                {
                    ShareData.DataList[((0x10 + ((this.rowIndex / 30) * 0x20)) + (this.rowIndex * 0x10)) + 8] = num4;
                    ShareData.DataList[((0x10 + ((this.rowIndex / 30) * 0x20)) + (this.rowIndex * 0x10)) + 9] = (byte) num2;
                }
                else
                {
                    ShareData.DataList[((0x10 + ((this.rowIndex / 30) * 0x20)) + (this.rowIndex * 0x10)) + 10] = num4;
                    ShareData.DataList[((0x10 + ((this.rowIndex / 30) * 0x20)) + (0x10 * this.rowIndex)) + 11] = (byte) num2;
                }
                // Cleared so a later focus loss does not encode the same text again.
                this.comboTextChange = false;
            }
        }

        private void FormChannel_Activated(object sender, EventArgs e)
        {
            // Reloads the whole table from DataList on each activation, so changes made to
            // DataList while this form was inactive show up.
            this.LoadConfig();
        }

        /// <summary>
        /// Tells the MDI parent this child has closed; the cast requires the parent to be a
        /// FormMain.
        /// </summary>
        private void FormChannel_FormClosed(object sender, FormClosedEventArgs e)
        {
            ((FormMain) base.MdiParent).CloseChild(0);
        }

        private void FormChannel_Load(object sender, EventArgs e)
        {
            // One-time setup: build the rows, wire the combo's events and put the combo inside the
            // grid. LoadLanguage then sets the texts and loads the data.
            this.InitGrid();
            this.cmb_Temp.DropDownStyle = ComboBoxStyle.DropDown;
            this.cmb_Temp.Visible = false;
            this.cmb_Temp.SelectedIndexChanged += new EventHandler(this.cmb_Temp_SelectedIndexChanged);
            this.cmb_Temp.LostFocus += new EventHandler(this.cmb_Temp_LostFocus);
            this.cmb_Temp.TextUpdate += new EventHandler(this.cmb_Temp_TextUpdate);
            this.cmb_Temp.KeyPress += new KeyPressEventHandler(this.cmb_Temp_KeyPress);
            this.cmb_Temp.KeyDown += new KeyEventHandler(this.cmb_Temp_KeyDown);
            // As a child of the grid, the combo is positioned in the same coordinates
            // GetCellDisplayRectangle returns and is drawn over the cells.
            this.dataGridView.Controls.Add(this.cmb_Temp);
            this.LoadLanguage();
            this.enterkey = false;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Sets the combo's style and items for columnIndex. Tone columns use an editable DropDown
        /// so any tone can be typed. Columns 5 to 7 use DropDownList so only listed choices are
        /// possible, and the order of their items fixes the values cmb_Temp_SelectedIndexChanged
        /// writes.
        /// </summary>
        private void InitCombo()
        {
            if (this.columnIndex >= 3)
            {
                if ((this.columnIndex == 3) || (this.columnIndex == 4))
                {
                    this.cmb_Temp.DropDownStyle = ComboBoxStyle.DropDown;
                }
                else
                {
                    this.cmb_Temp.DropDownStyle = ComboBoxStyle.DropDownList;
                }
                // The list is rebuilt on every call, so it follows the column and the current
                // language.
                this.cmb_Temp.Items.Clear();
                CultureInfo info = null;
                if (ShareData.English)
                {
                    info = new CultureInfo("zh-CN", true);
                }
                else
                {
                    info = new CultureInfo("zh-CN", true);
                }
                // Item order matters: FormatValue compares against Items[0], so None must come
                // first.
                switch (this.columnIndex)
                {
                    case 3:
                    case 4:
                        if (ShareData.English)
                        {
                            this.cmb_Temp.Items.Add("None");
                        }
                        else
                        {
                            this.cmb_Temp.Items.Add("无");
                        }
                        this.cmb_Temp.Items.Add(67.0.ToString("F1", info));
                        this.cmb_Temp.Items.Add(69.3.ToString("F1", info));
                        this.cmb_Temp.Items.Add(71.9.ToString("F1", info));
                        this.cmb_Temp.Items.Add(74.4.ToString("F1", info));
                        this.cmb_Temp.Items.Add(77.0.ToString("F1", info));
                        this.cmb_Temp.Items.Add(79.7.ToString("F1", info));
                        this.cmb_Temp.Items.Add(82.5.ToString("F1", info));
                        this.cmb_Temp.Items.Add(85.4.ToString("F1", info));
                        this.cmb_Temp.Items.Add(88.5.ToString("F1", info));
                        this.cmb_Temp.Items.Add(91.5.ToString("F1", info));
                        this.cmb_Temp.Items.Add(94.8.ToString("F1", info));
                        this.cmb_Temp.Items.Add(97.4.ToString("F1", info));
                        this.cmb_Temp.Items.Add(100.0.ToString("F1", info));
                        this.cmb_Temp.Items.Add(103.5.ToString("F1", info));
                        this.cmb_Temp.Items.Add(107.2.ToString("F1", info));
                        this.cmb_Temp.Items.Add(110.9.ToString("F1", info));
                        this.cmb_Temp.Items.Add(114.8.ToString("F1", info));
                        this.cmb_Temp.Items.Add(118.8.ToString("F1", info));
                        this.cmb_Temp.Items.Add(123.0.ToString("F1", info));
                        this.cmb_Temp.Items.Add(127.3.ToString("F1", info));
                        this.cmb_Temp.Items.Add(131.8.ToString("F1", info));
                        this.cmb_Temp.Items.Add(136.5.ToString("F1", info));
                        this.cmb_Temp.Items.Add(141.3.ToString("F1", info));
                        this.cmb_Temp.Items.Add(146.2.ToString("F1", info));
                        this.cmb_Temp.Items.Add(151.4.ToString("F1", info));
                        this.cmb_Temp.Items.Add(156.7.ToString("F1", info));
                        this.cmb_Temp.Items.Add(159.8.ToString("F1", info));
                        this.cmb_Temp.Items.Add(162.2.ToString("F1", info));
                        this.cmb_Temp.Items.Add(165.5.ToString("F1", info));
                        this.cmb_Temp.Items.Add(167.9.ToString("F1", info));
                        this.cmb_Temp.Items.Add(171.3.ToString("F1", info));
                        this.cmb_Temp.Items.Add(173.8.ToString("F1", info));
                        this.cmb_Temp.Items.Add(177.3.ToString("F1", info));
                        this.cmb_Temp.Items.Add(179.9.ToString("F1", info));
                        this.cmb_Temp.Items.Add(183.5.ToString("F1", info));
                        this.cmb_Temp.Items.Add(186.2.ToString("F1", info));
                        this.cmb_Temp.Items.Add(189.9.ToString("F1", info));
                        this.cmb_Temp.Items.Add(192.8.ToString("F1", info));
                        this.cmb_Temp.Items.Add(196.6.ToString("F1", info));
                        this.cmb_Temp.Items.Add(199.5.ToString("F1", info));
                        this.cmb_Temp.Items.Add(203.5.ToString("F1", info));
                        this.cmb_Temp.Items.Add(206.5.ToString("F1", info));
                        this.cmb_Temp.Items.Add(210.7.ToString("F1", info));
                        this.cmb_Temp.Items.Add(218.1.ToString("F1", info));
                        this.cmb_Temp.Items.Add(225.7.ToString("F1", info));
                        this.cmb_Temp.Items.Add(229.1.ToString("F1", info));
                        this.cmb_Temp.Items.Add(233.6.ToString("F1", info));
                        this.cmb_Temp.Items.Add(241.8.ToString("F1", info));
                        this.cmb_Temp.Items.Add(250.3.ToString("F1", info));
                        this.cmb_Temp.Items.Add(254.1.ToString("F1", info));
                        this.cmb_Temp.Items.Add("D017N");
                        this.cmb_Temp.Items.Add("D023N");
                        this.cmb_Temp.Items.Add("D025N");
                        this.cmb_Temp.Items.Add("D026N");
                        this.cmb_Temp.Items.Add("D031N");
                        this.cmb_Temp.Items.Add("D032N");
                        this.cmb_Temp.Items.Add("D036N");
                        this.cmb_Temp.Items.Add("D043N");
                        this.cmb_Temp.Items.Add("D047N");
                        this.cmb_Temp.Items.Add("D050N");
                        this.cmb_Temp.Items.Add("D051N");
                        this.cmb_Temp.Items.Add("D053N");
                        this.cmb_Temp.Items.Add("D054N");
                        this.cmb_Temp.Items.Add("D055N");
                        this.cmb_Temp.Items.Add("D065N");
                        this.cmb_Temp.Items.Add("D071N");
                        this.cmb_Temp.Items.Add("D072N");
                        this.cmb_Temp.Items.Add("D073N");
                        this.cmb_Temp.Items.Add("D074N");
                        this.cmb_Temp.Items.Add("D114N");
                        this.cmb_Temp.Items.Add("D115N");
                        this.cmb_Temp.Items.Add("D116N");
                        this.cmb_Temp.Items.Add("D122N");
                        this.cmb_Temp.Items.Add("D125N");
                        this.cmb_Temp.Items.Add("D131N");
                        this.cmb_Temp.Items.Add("D132N");
                        this.cmb_Temp.Items.Add("D134N");
                        this.cmb_Temp.Items.Add("D135N");
                        this.cmb_Temp.Items.Add("D143N");
                        this.cmb_Temp.Items.Add("D145N");
                        this.cmb_Temp.Items.Add("D152N");
                        this.cmb_Temp.Items.Add("D155N");
                        this.cmb_Temp.Items.Add("D156N");
                        this.cmb_Temp.Items.Add("D162N");
                        this.cmb_Temp.Items.Add("D165N");
                        this.cmb_Temp.Items.Add("D172N");
                        this.cmb_Temp.Items.Add("D174N");
                        this.cmb_Temp.Items.Add("D205N");
                        this.cmb_Temp.Items.Add("D212N");
                        this.cmb_Temp.Items.Add("D217N");
                        this.cmb_Temp.Items.Add("D223N");
                        this.cmb_Temp.Items.Add("D225N");
                        this.cmb_Temp.Items.Add("D226N");
                        this.cmb_Temp.Items.Add("D243N");
                        this.cmb_Temp.Items.Add("D244N");
                        this.cmb_Temp.Items.Add("D245N");
                        this.cmb_Temp.Items.Add("D246N");
                        this.cmb_Temp.Items.Add("D251N");
                        this.cmb_Temp.Items.Add("D252N");
                        this.cmb_Temp.Items.Add("D254N");
                        this.cmb_Temp.Items.Add("D255N");
                        this.cmb_Temp.Items.Add("D261N");
                        this.cmb_Temp.Items.Add("D263N");
                        this.cmb_Temp.Items.Add("D265N");
                        this.cmb_Temp.Items.Add("D266N");
                        this.cmb_Temp.Items.Add("D271N");
                        this.cmb_Temp.Items.Add("D274N");
                        this.cmb_Temp.Items.Add("D305N");
                        this.cmb_Temp.Items.Add("D306N");
                        this.cmb_Temp.Items.Add("D311N");
                        this.cmb_Temp.Items.Add("D315N");
                        this.cmb_Temp.Items.Add("D325N");
                        this.cmb_Temp.Items.Add("D331N");
                        this.cmb_Temp.Items.Add("D332N");
                        this.cmb_Temp.Items.Add("D343N");
                        this.cmb_Temp.Items.Add("D345N");
                        this.cmb_Temp.Items.Add("D346N");
                        this.cmb_Temp.Items.Add("D351N");
                        this.cmb_Temp.Items.Add("D356N");
                        this.cmb_Temp.Items.Add("D364N");
                        this.cmb_Temp.Items.Add("D365N");
                        this.cmb_Temp.Items.Add("D371N");
                        this.cmb_Temp.Items.Add("D411N");
                        this.cmb_Temp.Items.Add("D412N");
                        this.cmb_Temp.Items.Add("D413N");
                        this.cmb_Temp.Items.Add("D423N");
                        this.cmb_Temp.Items.Add("D425N");
                        this.cmb_Temp.Items.Add("D431N");
                        this.cmb_Temp.Items.Add("D432N");
                        this.cmb_Temp.Items.Add("D445N");
                        this.cmb_Temp.Items.Add("D446N");
                        this.cmb_Temp.Items.Add("D452N");
                        this.cmb_Temp.Items.Add("D454N");
                        this.cmb_Temp.Items.Add("D455N");
                        this.cmb_Temp.Items.Add("D462N");
                        this.cmb_Temp.Items.Add("D464N");
                        this.cmb_Temp.Items.Add("D465N");
                        this.cmb_Temp.Items.Add("D466N");
                        this.cmb_Temp.Items.Add("D503N");
                        this.cmb_Temp.Items.Add("D506N");
                        this.cmb_Temp.Items.Add("D516N");
                        this.cmb_Temp.Items.Add("D523N");
                        this.cmb_Temp.Items.Add("D526N");
                        this.cmb_Temp.Items.Add("D532N");
                        this.cmb_Temp.Items.Add("D534N");
                        this.cmb_Temp.Items.Add("D546N");
                        this.cmb_Temp.Items.Add("D565N");
                        this.cmb_Temp.Items.Add("D606N");
                        this.cmb_Temp.Items.Add("D612N");
                        this.cmb_Temp.Items.Add("D624N");
                        this.cmb_Temp.Items.Add("D627N");
                        this.cmb_Temp.Items.Add("D631N");
                        this.cmb_Temp.Items.Add("D632N");
                        this.cmb_Temp.Items.Add("D645N");
                        this.cmb_Temp.Items.Add("D654N");
                        this.cmb_Temp.Items.Add("D662N");
                        this.cmb_Temp.Items.Add("D664N");
                        this.cmb_Temp.Items.Add("D703N");
                        this.cmb_Temp.Items.Add("D712N");
                        this.cmb_Temp.Items.Add("D723N");
                        this.cmb_Temp.Items.Add("D731N");
                        this.cmb_Temp.Items.Add("D732N");
                        this.cmb_Temp.Items.Add("D734N");
                        this.cmb_Temp.Items.Add("D743N");
                        this.cmb_Temp.Items.Add("D754N");
                        this.cmb_Temp.Items.Add("D765N");
                        this.cmb_Temp.Items.Add("D017I");
                        this.cmb_Temp.Items.Add("D023I");
                        this.cmb_Temp.Items.Add("D025I");
                        this.cmb_Temp.Items.Add("D026I");
                        this.cmb_Temp.Items.Add("D031I");
                        this.cmb_Temp.Items.Add("D032I");
                        this.cmb_Temp.Items.Add("D036I");
                        this.cmb_Temp.Items.Add("D043I");
                        this.cmb_Temp.Items.Add("D047I");
                        this.cmb_Temp.Items.Add("D050I");
                        this.cmb_Temp.Items.Add("D051I");
                        this.cmb_Temp.Items.Add("D053I");
                        this.cmb_Temp.Items.Add("D054I");
                        this.cmb_Temp.Items.Add("D055I");
                        this.cmb_Temp.Items.Add("D065I");
                        this.cmb_Temp.Items.Add("D071I");
                        this.cmb_Temp.Items.Add("D072I");
                        this.cmb_Temp.Items.Add("D073I");
                        this.cmb_Temp.Items.Add("D074I");
                        this.cmb_Temp.Items.Add("D114I");
                        this.cmb_Temp.Items.Add("D115I");
                        this.cmb_Temp.Items.Add("D116I");
                        this.cmb_Temp.Items.Add("D122I");
                        this.cmb_Temp.Items.Add("D125I");
                        this.cmb_Temp.Items.Add("D131I");
                        this.cmb_Temp.Items.Add("D132I");
                        this.cmb_Temp.Items.Add("D134I");
                        this.cmb_Temp.Items.Add("D135I");
                        this.cmb_Temp.Items.Add("D143I");
                        this.cmb_Temp.Items.Add("D145I");
                        this.cmb_Temp.Items.Add("D152I");
                        this.cmb_Temp.Items.Add("D155I");
                        this.cmb_Temp.Items.Add("D156I");
                        this.cmb_Temp.Items.Add("D162I");
                        this.cmb_Temp.Items.Add("D165I");
                        this.cmb_Temp.Items.Add("D172I");
                        this.cmb_Temp.Items.Add("D174I");
                        this.cmb_Temp.Items.Add("D205I");
                        this.cmb_Temp.Items.Add("D212I");
                        this.cmb_Temp.Items.Add("D217I");
                        this.cmb_Temp.Items.Add("D223I");
                        this.cmb_Temp.Items.Add("D225I");
                        this.cmb_Temp.Items.Add("D226I");
                        this.cmb_Temp.Items.Add("D243I");
                        this.cmb_Temp.Items.Add("D244I");
                        this.cmb_Temp.Items.Add("D245I");
                        this.cmb_Temp.Items.Add("D246I");
                        this.cmb_Temp.Items.Add("D251I");
                        this.cmb_Temp.Items.Add("D252I");
                        this.cmb_Temp.Items.Add("D254I");
                        this.cmb_Temp.Items.Add("D255I");
                        this.cmb_Temp.Items.Add("D261I");
                        this.cmb_Temp.Items.Add("D263I");
                        this.cmb_Temp.Items.Add("D265I");
                        this.cmb_Temp.Items.Add("D266I");
                        this.cmb_Temp.Items.Add("D271I");
                        this.cmb_Temp.Items.Add("D274I");
                        this.cmb_Temp.Items.Add("D305I");
                        this.cmb_Temp.Items.Add("D306I");
                        this.cmb_Temp.Items.Add("D311I");
                        this.cmb_Temp.Items.Add("D315I");
                        this.cmb_Temp.Items.Add("D325I");
                        this.cmb_Temp.Items.Add("D331I");
                        this.cmb_Temp.Items.Add("D332I");
                        this.cmb_Temp.Items.Add("D343I");
                        this.cmb_Temp.Items.Add("D345I");
                        this.cmb_Temp.Items.Add("D346I");
                        this.cmb_Temp.Items.Add("D351I");
                        this.cmb_Temp.Items.Add("D356I");
                        this.cmb_Temp.Items.Add("D364I");
                        this.cmb_Temp.Items.Add("D365I");
                        this.cmb_Temp.Items.Add("D371I");
                        this.cmb_Temp.Items.Add("D411I");
                        this.cmb_Temp.Items.Add("D412I");
                        this.cmb_Temp.Items.Add("D413I");
                        this.cmb_Temp.Items.Add("D423I");
                        this.cmb_Temp.Items.Add("D425I");
                        this.cmb_Temp.Items.Add("D431I");
                        this.cmb_Temp.Items.Add("D432I");
                        this.cmb_Temp.Items.Add("D445I");
                        this.cmb_Temp.Items.Add("D446I");
                        this.cmb_Temp.Items.Add("D452I");
                        this.cmb_Temp.Items.Add("D454I");
                        this.cmb_Temp.Items.Add("D455I");
                        this.cmb_Temp.Items.Add("D462I");
                        this.cmb_Temp.Items.Add("D464I");
                        this.cmb_Temp.Items.Add("D465I");
                        this.cmb_Temp.Items.Add("D466I");
                        this.cmb_Temp.Items.Add("D503I");
                        this.cmb_Temp.Items.Add("D506I");
                        this.cmb_Temp.Items.Add("D516I");
                        this.cmb_Temp.Items.Add("D523I");
                        this.cmb_Temp.Items.Add("D526I");
                        this.cmb_Temp.Items.Add("D532I");
                        this.cmb_Temp.Items.Add("D534I");
                        this.cmb_Temp.Items.Add("D546I");
                        this.cmb_Temp.Items.Add("D565I");
                        this.cmb_Temp.Items.Add("D606I");
                        this.cmb_Temp.Items.Add("D612I");
                        this.cmb_Temp.Items.Add("D624I");
                        this.cmb_Temp.Items.Add("D627I");
                        this.cmb_Temp.Items.Add("D631I");
                        this.cmb_Temp.Items.Add("D632I");
                        this.cmb_Temp.Items.Add("D645I");
                        this.cmb_Temp.Items.Add("D654I");
                        this.cmb_Temp.Items.Add("D662I");
                        this.cmb_Temp.Items.Add("D664I");
                        this.cmb_Temp.Items.Add("D703I");
                        this.cmb_Temp.Items.Add("D712I");
                        this.cmb_Temp.Items.Add("D723I");
                        this.cmb_Temp.Items.Add("D731I");
                        this.cmb_Temp.Items.Add("D732I");
                        this.cmb_Temp.Items.Add("D734I");
                        this.cmb_Temp.Items.Add("D743I");
                        this.cmb_Temp.Items.Add("D754I");
                        this.cmb_Temp.Items.Add("D765I");
                        break;

                    case 5:
                        // Index 0 is Low and 1 is High; the index times 0x20 gives the power bit
                        // in byte 13.
                        if (!ShareData.English)
                        {
                            this.cmb_Temp.Items.Add("低");
                            this.cmb_Temp.Items.Add("高");
                        }
                        else
                        {
                            this.cmb_Temp.Items.Add("Low");
                            this.cmb_Temp.Items.Add("High");
                        }
                        break;

                    // Index 0 (Add) sets the channel's scan bit, and index 1 (Delete) clears it.
                    case 6:
                        if (!ShareData.English)
                        {
                            this.cmb_Temp.Items.Add("添加");
                            this.cmb_Temp.Items.Add("删除");
                        }
                        else
                        {
                            this.cmb_Temp.Items.Add("Add");
                            this.cmb_Temp.Items.Add("Delete");
                        }
                        break;

                    // Index 0 is narrow and 1 is wide; the index times 0x10 gives the spacing bit
                    // in byte 13.
                    case 7:
                        if (!ShareData.English)
                        {
                            this.cmb_Temp.Items.Add("12.5K(窄带)");
                            this.cmb_Temp.Items.Add("25K(宽带)");
                        }
                        else
                        {
                            this.cmb_Temp.Items.Add("12.5K(Narrow)");
                            this.cmb_Temp.Items.Add("25K(Wide)");
                        }
                        break;
                }
            }
        }

        /// <summary>
        /// Creates the fixed rows: channel numbers in column 0, &gt;&gt; in column 8 and blank
        /// cells between. InitReadOnly then locks every column except Rx.
        /// </summary>
        private void InitGrid()
        {
            this.dataGridView.RowHeadersVisible = false;
            // Sixteen rows, the same count LoadConfig loops over; each row index is also the
            // channel's record index.
            this.dataGridView.RowCount = 0x10;
            for (int i = 0; i < 0x10; i++)
            {
                for (int j = 0; j < 9; j++)
                {
                    if (j == 0)
                    {
                        // Numbers shown to the user start at 1, while record and bitmap positions
                        // use the 0-based row.
                        this.dataGridView[j, i].Value = string.Format("{0}", i + 1);
                        continue;
                    }
                    if (j == 8)
                    {
                        this.dataGridView[j, i].Value = ">>";
                        continue;
                    }
                    this.dataGridView[j, i].Value = "";
                }
                this.dataGridView.Rows[i].Resizable = DataGridViewTriState.False;
            }
            this.InitReadOnly();
        }

        /// <summary>
        /// Every column except Rx (1) is made read-only and unsortable. Sorting would reorder rows,
        /// while each row index is tied to a fixed record in DataList.
        /// </summary>
        private void InitReadOnly()
        {
            for (int i = 0; i < 9; i++)
            {
                if (i != 1)
                {
                    this.dataGridView.Columns[i].ReadOnly = true;
                }
                this.dataGridView.Columns[i].SortMode = DataGridViewColumnSortMode.NotSortable;
            }
        }

        /// <summary>
        /// Rebuilds every grid cell from DataList. For each of the 16 channels it decodes Rx and Tx
        /// from BCD and decides from Rx whether the channel exists. Tones, power, scan membership
        /// and spacing are decoded only for channels that exist. A channel without Rx has its whole
        /// record set to 0xFF.
        /// </summary>
        public void LoadConfig()
        {
            int num3;
            int num4;
            string str = "";
            string str2 = "";
            ushort num6 = 0;
            double num7 = 0.0;
            byte num8 = 0;
            StringBuilder builder = new StringBuilder();
            CultureInfo info = null;
            if (ShareData.English)
            {
                info = new CultureInfo("zh-CN", true);
            }
            else
            {
                info = new CultureInfo("zh-CN", true);
            }
            for (int i = 0; i < 0x10; i++)
            {
                // Start of channel i's 16-byte record.
                num6 = (ushort) (0x10 + (i * 0x10));
                // Decodes BCD bytes 3 down to 0 into text. Byte 3, printed in hex, gives the two
                // leading digits. Each other byte gives two digits from its high and low nibble,
                // with the point after byte 2's high nibble. For example, bytes 0x00, 0x25, 0x51,
                // 0x14 read as 145.12500.
                str = string.Format("{0:X}", ShareData.DataList[num6 + 3]);
                builder.Append(str);
                str = string.Format("{0}", ShareData.DataList[num6 + 2] / 0x10);
                builder.Append(str);
                if (ShareData.English)
                {
                    builder.Append(".");
                }
                else
                {
                    builder.Append(".");
                }
                str = string.Format("{0}", ShareData.DataList[num6 + 2] % 0x10);
                builder.Append(str);
                str = string.Format("{0}", ShareData.DataList[num6 + 1] / 0x10);
                builder.Append(str);
                str = string.Format("{0}", ShareData.DataList[num6 + 1] % 0x10);
                builder.Append(str);
                str = string.Format("{0}", ShareData.DataList[num6] / 0x10);
                builder.Append(str);
                str = string.Format("{0}", ShareData.DataList[num6] % 0x10);
                builder.Append(str);
                str2 = builder.ToString();
                // The builder is emptied so the Tx and tone decoding below start from nothing.
                builder.Remove(0, builder.Length);
                try
                {
                    num7 = double.Parse(str2, info);
                }
                catch
                {
                    num7 = 0.0;
                }
                // Values outside 50 to 520 leave the Rx cell blank, which marks the channel as
                // absent. That includes an erased record, whose 0xFF bytes produce text that does
                // not parse.
                if ((num7 > 520.0) || (num7 < 50.0))
                {
                    this.dataGridView[1, i].Value = "";
                }
                else
                {
                    this.dataGridView[1, i].Value = str2;
                }
                str = string.Format("{0:X}", ShareData.DataList[num6 + 7]);
                builder.Append(str);
                str = string.Format("{0}", ShareData.DataList[num6 + 6] / 0x10);
                builder.Append(str);
                if (ShareData.English)
                {
                    builder.Append(".");
                }
                else
                {
                    builder.Append(".");
                }
                str = string.Format("{0}", ShareData.DataList[num6 + 6] % 0x10);
                builder.Append(str);
                str = string.Format("{0}", ShareData.DataList[num6 + 5] / 0x10);
                builder.Append(str);
                str = string.Format("{0}", ShareData.DataList[num6 + 5] % 0x10);
                builder.Append(str);
                str = string.Format("{0}", ShareData.DataList[num6 + 4] / 0x10);
                builder.Append(str);
                str = string.Format("{0}", ShareData.DataList[num6 + 4] % 0x10);
                builder.Append(str);
                str2 = builder.ToString();
                builder.Remove(0, builder.Length);
                try
                {
                    num7 = double.Parse(str2, info);
                }
                catch
                {
                    num7 = 0.0;
                }
                // A blank Tx stays editable when Rx is present, so a Tx can be added to an
                // existing channel; it is locked when Rx is blank.
                if ((num7 > 520.0) || (num7 < 50.0))
                {
                    this.dataGridView[2, i].Value = "";
                    if (string.IsNullOrEmpty(this.dataGridView[1, i].Value.ToString()))
                    {
                        this.dataGridView[2, i].ReadOnly = true;
                    }
                    else
                    {
                        this.dataGridView[2, i].ReadOnly = false;
                    }
                }
                else
                {
                    this.dataGridView[2, i].Value = str2;
                    this.dataGridView[2, i].ReadOnly = false;
                }
                str2 = "";
                // Tone cells are filled only for channels that have an Rx frequency.
                if (!string.IsNullOrEmpty(this.dataGridView[1, i].Value.ToString()))
                {
                    // 0xFF in both bytes means None.
                    if ((ShareData.DataList[num6 + 8] == 0xff) && (ShareData.DataList[num6 + 9] == 0xff))
                    {
                        if (ShareData.English)
                        {
                            str2 = "None";
                        }
                        else
                        {
                            str2 = "无";
                        }
                    }
                    else if ((ShareData.DataList[num6 + 9] & 0x20) > 0)
                    {
                        builder.Append("D");
                        if ((ShareData.DataList[num6 + 9] & 1) > 0)
                        {
                            str = string.Format("{0}", ((ShareData.DataList[num6 + 8] & 0xc0) / 0x40) + 4);
                        }
                        else
                        {
                            str = string.Format("{0}", (ShareData.DataList[num6 + 8] & 0xc0) / 0x40);
                        }
                        builder.Append(str);
                        str = string.Format("{0}", (ShareData.DataList[num6 + 8] & 0x38) / 8);
                        builder.Append(str);
                        str = string.Format("{0}", ShareData.DataList[num6 + 8] & 7);
                        builder.Append(str);
                        if ((ShareData.DataList[num6 + 9] & 0x80) > 0)
                        {
                            builder.Append("I");
                        }
                        else
                        {
                            builder.Append("N");
                        }
                        str2 = builder.ToString();
                        builder.Remove(0, builder.Length);
                    }
                    else
                    {
                        // Otherwise a CTCSS value in tenths is taken from the low 4 bits of the
                        // high byte and the whole low byte. For example, 0x03 and 0x75 give 885,
                        // shown as 88.5. Raw values above 0x9EF show as None.
                        num3 = ((ShareData.DataList[num6 + 9] & 15) * 0x100) + ShareData.DataList[num6 + 8];
                        if (num3 <= 0x9ef)
                        {
                            str2 = (num3 / 10.0).ToString("F1", info);
                        }
                        else if (ShareData.English)
                        {
                            str2 = "None";
                        }
                        else
                        {
                            str2 = "无";
                        }
                    }
                    // A channel with Rx gets an editable decode cell.
                    this.dataGridView[3, i].Value = str2;
                    this.dataGridView[3, i].ReadOnly = false;
                }
                else
                {
                    this.dataGridView[3, i].Value = "";
                    this.dataGridView[3, i].ReadOnly = true;
                    // With no Rx, all 16 bytes of the record are set to 0xFF so the blank row
                    // holds no leftover data. The scan-list bit is not changed here.
                    for (num4 = 0; num4 < 0x10; num4++)
                    {
                        ShareData.DataList[num6 + num4] = 0xff;
                    }
                }
                str2 = "";
                if (!string.IsNullOrEmpty(this.dataGridView[1, i].Value.ToString()))
                {
                    // Encode tone in bytes 10 and 11, decoded exactly as the decode tone above.
                    if ((ShareData.DataList[num6 + 10] == 0xff) && (ShareData.DataList[num6 + 11] == 0xff))
                    {
                        if (ShareData.English)
                        {
                            str2 = "None";
                        }
                        else
                        {
                            str2 = "无";
                        }
                    }
                    else if ((ShareData.DataList[num6 + 11] & 0x20) > 0)
                    {
                        builder.Append("D");
                        if ((ShareData.DataList[num6 + 11] & 1) > 0)
                        {
                            str = string.Format("{0}", ((ShareData.DataList[num6 + 10] & 0xc0) / 0x40) + 4);
                        }
                        else
                        {
                            str = string.Format("{0}", (ShareData.DataList[num6 + 10] & 0xc0) / 0x40);
                        }
                        builder.Append(str);
                        str = string.Format("{0}", (ShareData.DataList[num6 + 10] & 0x38) / 8);
                        builder.Append(str);
                        str = string.Format("{0}", ShareData.DataList[num6 + 10] & 7);
                        builder.Append(str);
                        if ((ShareData.DataList[num6 + 11] & 0x80) > 0)
                        {
                            builder.Append("I");
                        }
                        else
                        {
                            builder.Append("N");
                        }
                        str2 = builder.ToString();
                        builder.Remove(0, builder.Length);
                    }
                    else
                    {
                        num3 = ((ShareData.DataList[num6 + 11] & 15) * 0x100) + ShareData.DataList[num6 + 10];
                        if (num3 <= 0x9ef)
                        {
                            str2 = (num3 / 10.0).ToString("F1", info);
                        }
                        else if (ShareData.English)
                        {
                            str2 = "None";
                        }
                        else
                        {
                            str2 = "无";
                        }
                    }
                    this.dataGridView[4, i].Value = str2;
                    this.dataGridView[4, i].ReadOnly = false;
                }
                else
                {
                    // No channel means no encode tone, and the cell is locked.
                    this.dataGridView[4, i].Value = "";
                    this.dataGridView[4, i].ReadOnly = true;
                }
                str2 = "";
                if (!string.IsNullOrEmpty(this.dataGridView[1, i].Value.ToString()))
                {
                    // Bit 0x20 of byte 13 is the power flag: set shows High, clear shows Low.
                    if ((ShareData.DataList[num6 + 13] & 0x20) > 0)
                    {
                        if (ShareData.English)
                        {
                            str2 = "High";
                        }
                        else
                        {
                            str2 = "高";
                        }
                    }
                    else if (ShareData.English)
                    {
                        str2 = "Low";
                    }
                    else
                    {
                        str2 = "低";
                    }
                    this.dataGridView[5, i].Value = str2;
                    // Scan membership is bit i%8 of bitmap byte i/8, the same bit
                    // cmb_Temp_SelectedIndexChanged and CheckValue write.
                    num8 = (byte) (1 << (i % 8));
                    if ((ShareData.DataList[((ShareData.cnScanListStartH * 0x100) + ShareData.cnScanListStartL) + (i / 8)] & num8) > 0)
                    {
                        if (ShareData.English)
                        {
                            str2 = "Add";
                        }
                        else
                        {
                            str2 = "添加";
                        }
                    }
                    else if (ShareData.English)
                    {
                        str2 = "Delete";
                    }
                    else
                    {
                        str2 = "删除";
                    }
                    this.dataGridView[6, i].Value = str2;
                    // Bit 0x10 of byte 13 is the spacing flag: set shows 25K wide, clear shows
                    // 12.5K narrow.
                    if ((ShareData.DataList[num6 + 13] & 0x10) > 0)
                    {
                        if (ShareData.English)
                        {
                            str2 = "25K(Wide)";
                        }
                        else
                        {
                            str2 = "25K(宽带)";
                        }
                    }
                    else if (ShareData.English)
                    {
                        str2 = "12.5K(Narrow)";
                    }
                    else
                    {
                        str2 = "12.5K(窄带)";
                    }
                    this.dataGridView[7, i].Value = str2;
                }
                else
                {
                    // Rows without a channel show nothing for power, scan or spacing.
                    this.dataGridView[5, i].Value = "";
                    this.dataGridView[6, i].Value = "";
                    this.dataGridView[7, i].Value = "";
                }
            }
        }

        /// <summary>
        /// Applies the current language to the title, buttons and headers. It then reloads the
        /// table because cell texts such as None, High and Add depend on the language.
        /// </summary>
        public void LoadLanguage()
        {
            if (ShareData.English)
            {
                this.Text = "Channel Information";
                this.btnCancel.Text = "&Close";
                this.btnHelp.Text = "&Help";
                this.btnEdit.Text = "Channel Edit";
                this.colCH.HeaderText = "CH";
                this.colRx.HeaderText = "Rx Frequency";
                this.colTx.HeaderText = "Tx Frequency";
                this.colDecode.HeaderText = "CTCSS/DCS Decode";
                this.colEncode.HeaderText = "CTCSS/DCS Encode";
                this.colTxPower.HeaderText = "Tx Power";
                this.colScanAdd.HeaderText = "Scan Add";
                this.colSpacing.HeaderText = "Channel Spacing";
                this.colMore.HeaderText = "More";
            }
            else
            {
                this.Text = "信道信息";
                this.btnCancel.Text = "关闭(&C)";
                this.btnHelp.Text = "帮助(&H)";
                this.btnEdit.Text = "信道编辑";
                this.colCH.HeaderText = "信道";
                this.colRx.HeaderText = "接收频率";
                this.colTx.HeaderText = "发射频率";
                this.colDecode.HeaderText = "解码";
                this.colEncode.HeaderText = "编码";
                this.colTxPower.HeaderText = "发射功率";
                this.colScanAdd.HeaderText = "扫描添加";
                this.colSpacing.HeaderText = "宽/窄带";
                this.colMore.HeaderText = "更多";
            }
            // The load must follow the captions so the cell texts use the same language.
            this.LoadConfig();
        }

        /// <summary>
        /// When Enter is pressed while a cell is in edit mode, the grid's own handling commits the
        /// edit and moves down a row. Queuing Up then Tab turns that into a move to the next
        /// column. The key is still passed to base processing so the commit happens.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            this.enterkey = false;
            if ((keyData == Keys.Return) && this.dataGridView.IsCurrentCellInEditMode)
            {
                this.enterkey = true;
                if (this.dataGridView.Text != "竖")
                {
                    // The last row has no row below to move to, so only Tab is sent.
                    if (this.dataGridView.CurrentCell.RowIndex == (this.dataGridView.Rows.Count - 1))
                    {
                        SendKeys.Send("{Tab}");
                    }
                    else
                    {
                        // Up cancels the downward move the base Enter handling makes; Tab then
                        // steps right.
                        SendKeys.Send("{Up}");
                        SendKeys.Send("{Tab}");
                    }
                }
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }

        /// <summary>
        /// Asks FormMain, the MDI parent, to open the full editor for the given row.
        /// </summary>
        private void ShowChannelEdit(int row)
        {
            ((FormMain) base.MdiParent).ShowChannelEdit(row);
        }

        /// <summary>
        /// Shows an information box titled in the current language.
        /// </summary>
        private void ShowInfo(string info)
        {
            if (ShareData.English)
            {
                MessageBox.Show(info, "System prompts", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            else
            {
                MessageBox.Show(info, "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        /// <summary>
        /// Designer layout. Columns are added in the order CH, Rx, Tx, Decode, Encode, Tx Power,
        /// Scan Add, Spacing, More, which gives the indexes 0 to 8 used throughout. Edits open as
        /// soon as a cell is entered, and the hidden, disabled Help button is set as the
        /// AcceptButton.
        /// </summary>
        private void InitializeComponent()
        {
            DataGridViewCellStyle style = new DataGridViewCellStyle();
            DataGridViewCellStyle style2 = new DataGridViewCellStyle();
            ComponentResourceManager manager = new ComponentResourceManager(typeof(FormChannel));
            this.dataGridView = new DataGridView();
            this.colCH = new DataGridViewTextBoxColumn();
            this.colRx = new DataGridViewTextBoxColumn();
            this.colTx = new DataGridViewTextBoxColumn();
            this.colDecode = new DataGridViewTextBoxColumn();
            this.colEncode = new DataGridViewTextBoxColumn();
            this.colTxPower = new DataGridViewTextBoxColumn();
            this.colScanAdd = new DataGridViewTextBoxColumn();
            this.colSpacing = new DataGridViewTextBoxColumn();
            this.colMore = new DataGridViewTextBoxColumn();
            this.btnCancel = new Button();
            this.btnHelp = new Button();
            this.btnEdit = new Button();
            ((ISupportInitialize)this.dataGridView).BeginInit();
            base.SuspendLayout();
            this.dataGridView.AllowUserToAddRows = false;
            this.dataGridView.AllowUserToDeleteRows = false;
            this.dataGridView.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            style.BackColor = SystemColors.Control;
            style.Font = new Font("宋体", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0x86);
            style.ForeColor = SystemColors.WindowText;
            style.SelectionBackColor = SystemColors.Highlight;
            style.SelectionForeColor = SystemColors.HighlightText;
            style.WrapMode = DataGridViewTriState.True;
            this.dataGridView.ColumnHeadersDefaultCellStyle = style;
            this.dataGridView.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView.Columns.AddRange(new DataGridViewColumn[] { this.colCH, this.colRx, this.colTx, this.colDecode, this.colEncode, this.colTxPower, this.colScanAdd, this.colSpacing, this.colMore });
            style2.Alignment = DataGridViewContentAlignment.MiddleCenter;
            style2.BackColor = SystemColors.Window;
            style2.Font = new Font("宋体", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0x86);
            style2.ForeColor = SystemColors.ControlText;
            style2.SelectionBackColor = SystemColors.Highlight;
            style2.SelectionForeColor = SystemColors.HighlightText;
            style2.WrapMode = DataGridViewTriState.False;
            this.dataGridView.DefaultCellStyle = style2;
            this.dataGridView.EditMode = DataGridViewEditMode.EditOnEnter;
            this.dataGridView.Location = new Point(0, 0);
            this.dataGridView.Name = "dataGridView";
            this.dataGridView.RowTemplate.Height = 0x17;
            this.dataGridView.Size = new Size(0x372, 0x19d);
            this.dataGridView.TabIndex = 0;
            this.dataGridView.Scroll += new ScrollEventHandler(this.dataGridView_Scroll);
            this.dataGridView.CellEndEdit += new DataGridViewCellEventHandler(this.dataGridView_CellEndEdit);
            this.dataGridView.CellClick += new DataGridViewCellEventHandler(this.dataGridView_CellClick);
            this.dataGridView.EditingControlShowing += new DataGridViewEditingControlShowingEventHandler(this.dataGridView_EditingControlShowing);
            this.dataGridView.CurrentCellChanged += new EventHandler(this.dataGridView_CurrentCellChanged);
            this.dataGridView.KeyDown += new KeyEventHandler(this.dataGridView_KeyDown);
            this.dataGridView.ColumnWidthChanged += new DataGridViewColumnEventHandler(this.dataGridView_ColumnWidthChanged);
            this.colCH.HeaderText = "CH";
            this.colCH.Name = "colCH";
            this.colCH.ReadOnly = true;
            this.colCH.Width = 60;
            this.colRx.HeaderText = "Rx Frequency";
            this.colRx.Name = "colRx";
            this.colRx.Width = 0x6a;
            this.colTx.HeaderText = "Tx Frequency";
            this.colTx.Name = "colTx";
            this.colTx.Width = 0x6a;
            this.colDecode.HeaderText = "CTCSS/DCS Decode";
            this.colDecode.Name = "colDecode";
            this.colDecode.Width = 0x84;
            this.colEncode.HeaderText = "CTCSS/DCS Encode";
            this.colEncode.Name = "colEncode";
            this.colEncode.Width = 0x84;
            this.colTxPower.HeaderText = "Tx Power";
            this.colTxPower.Name = "colTxPower";
            this.colTxPower.Width = 0x51;
            this.colScanAdd.HeaderText = "Scan Add";
            this.colScanAdd.Name = "colScanAdd";
            this.colScanAdd.Width = 80;
            this.colSpacing.HeaderText = "Channel Spacing";
            this.colSpacing.Name = "colSpacing";
            this.colMore.HeaderText = "More";
            this.colMore.Name = "colMore";
            this.colMore.ReadOnly = true;
            this.colMore.Width = 60;
            this.btnCancel.DialogResult = DialogResult.Cancel;
            this.btnCancel.Location = new Point(0x76, 0x1aa);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new Size(0x4b, 0x17);
            this.btnCancel.TabIndex = 1;
            this.btnCancel.Text = "&Close";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new EventHandler(this.btnCancel_Click);
            this.btnHelp.Enabled = false;
            this.btnHelp.Location = new Point(0x110, 0x1aa);
            this.btnHelp.Name = "btnHelp";
            this.btnHelp.Size = new Size(0x4b, 0x17);
            this.btnHelp.TabIndex = 2;
            this.btnHelp.Text = "&Help";
            this.btnHelp.UseVisualStyleBackColor = true;
            this.btnHelp.Visible = false;
            this.btnEdit.Location = new Point(0x19b, 0x1aa);
            this.btnEdit.Name = "btnEdit";
            this.btnEdit.Size = new Size(0x91, 0x17);
            this.btnEdit.TabIndex = 3;
            this.btnEdit.Text = "Channel Edit";
            this.btnEdit.UseVisualStyleBackColor = true;
            this.btnEdit.Click += new EventHandler(this.btnEdit_Click);
            base.AcceptButton = this.btnHelp;
            base.AutoScaleDimensions = new SizeF(7f, 13f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.CancelButton = this.btnCancel;
            base.ClientSize = new Size(0x373, 0x1c9);
            base.Controls.Add(this.btnEdit);
            base.Controls.Add(this.btnHelp);
            base.Controls.Add(this.btnCancel);
            base.Controls.Add(this.dataGridView);
            base.Font = new Font("宋体", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0x86);
            base.Icon = (Icon) manager.GetObject("$this.Icon");
            base.Name = "FormChannel";
            base.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Channel Information";
            base.Load += new EventHandler(this.FormChannel_Load);
            base.Activated += new EventHandler(this.FormChannel_Activated);
            base.FormClosed += new FormClosedEventHandler(this.FormChannel_FormClosed);
            ((ISupportInitialize)this.dataGridView).EndInit();
            base.ResumeLayout(false);
        }
    }
}
