/*
 * Sets the layout properties of the settings page controls: the high and low temperature alarm
 * rows and the device information group, which holds the start and stop, interval and cycle, and
 * calibration groups. Each alarm row and each time entry is a panel holding its own controls, so
 * the coordinates of those children count from the panel, not from the page. Every dropdown uses
 * fixed string items, so a selected index maps to its value by position. The method only
 * configures fields, so all of them must already be constructed before it runs.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace JalbeFen
{
	public partial class formMain : Form
	{
		/// <summary>
		/// Lays out the settings page controls for InitializeComponent. Calibration limits decode
		/// to temperature -5.0..5, humidity -10..10, step 0.1.
		/// </summary>
		private void InitializeSettingsLayout()
		{
			// Twelve hour entries, 0 to 11, so the selected index equals the hour and the largest
			// hour this list offers is 11.
			comboBox_TempL1_H.Items.AddRange(new object[]
			{
				"0",
				"1",
				"2",
				"3",
				"4",
				"5",
				"6",
				"7",
				"8",
				"9",
				"10",
				"11"
			});
			// Location counts from the parent's client corner; with width 57 the list spans x 525
			// to 582, leaving the H label at 584 just to its right.
			comboBox_TempL1_H.Location = new Point(525, 1);
			comboBox_TempL1_H.Margin = new Padding(5, 3, 5, 3);
			comboBox_TempL1_H.Name = "comboBox_TempL1_H";
			// RightToLeft is inherited from the parent when it is not set, so fixing it to No
			// keeps the digits laid out left to right in every case.
			comboBox_TempL1_H.RightToLeft = RightToLeft.No;
			comboBox_TempL1_H.Size = new Size(57, 22);
			comboBox_TempL1_H.TabIndex = 8;
			// AutoSize makes the label size itself to its text and font, so the Size set a few
			// lines below is replaced by the measured size.
			label20.AutoSize = true;
			label20.Font = new Font("Verdana", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
			// This is a system color, so the label's text follows the Windows theme instead of a
			// fixed value.
			label20.ForeColor = SystemColors.ActiveCaptionText;
			label20.ImeMode = ImeMode.NoControl;
			label20.Location = new Point(584, 6);
			label20.Margin = new Padding(5, 0, 5, 0);
			label20.Name = "label20";
			label20.Size = new Size(16, 14);
			label20.TabIndex = 9;
			label20.Text = "H";
			// The drop-down is capped at 250 pixels tall, so the minute list's 60 entries scroll
			// instead of filling the screen.
			comboBox_TempL1_M.DropDownHeight = 250;
			// DropDownList lets the user only pick from Items, so the text is either empty or one
			// of the strings below, and typing cannot add other values.
			comboBox_TempL1_M.DropDownStyle = ComboBoxStyle.DropDownList;
			comboBox_TempL1_M.Font = new Font("Verdana", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
			// FormatString applies only to items that are formattable values; these items are
			// strings, so N0 leaves them exactly as listed.
			comboBox_TempL1_M.FormatString = "N0";
			comboBox_TempL1_M.FormattingEnabled = true;
			// With IntegralHeight off, the drop-down keeps the exact 250 pixel height instead of
			// shrinking to fit whole items.
			comboBox_TempL1_M.IntegralHeight = false;
			// Sixty entries, 0 to 59, in order, so the selected index equals the minute.
			comboBox_TempL1_M.Items.AddRange(new object[]
			{
				"0",
				"1",
				"2",
				"3",
				"4",
				"5",
				"6",
				"7",
				"8",
				"9",
				"10",
				"11",
				"12",
				"13",
				"14",
				"15",
				"16",
				"17",
				"18",
				"19",
				"20",
				"21",
				"22",
				"23",
				"24",
				"25",
				"26",
				"27",
				"28",
				"29",
				"30",
				"31",
				"32",
				"33",
				"34",
				"35",
				"36",
				"37",
				"38",
				"39",
				"40",
				"41",
				"42",
				"43",
				"44",
				"45",
				"46",
				"47",
				"48",
				"49",
				"50",
				"51",
				"52",
				"53",
				"54",
				"55",
				"56",
				"57",
				"58",
				"59"
			});
			// At x 608 and width 57 the list ends at 665 and the M label follows at 668; the space
			// from 525 to 608 holds the hours list and its H label.
			comboBox_TempL1_M.Location = new Point(608, 1);
			comboBox_TempL1_M.Margin = new Padding(5, 3, 5, 3);
			comboBox_TempL1_M.Name = "comboBox_TempL1_M";
			comboBox_TempL1_M.Size = new Size(57, 22);
			comboBox_TempL1_M.TabIndex = 10;
			label21.AutoSize = true;
			label21.Font = new Font("Verdana", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
			label21.ForeColor = SystemColors.ActiveCaptionText;
			label21.ImeMode = ImeMode.NoControl;
			label21.Location = new Point(668, 6);
			label21.Margin = new Padding(5, 0, 5, 0);
			label21.Name = "label21";
			label21.Size = new Size(17, 14);
			label21.TabIndex = 11;
			label21.Text = "M";
			comboBox_TempL1_S.DropDownHeight = 250;
			comboBox_TempL1_S.DropDownStyle = ComboBoxStyle.DropDownList;
			comboBox_TempL1_S.Font = new Font("Verdana", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
			comboBox_TempL1_S.FormatString = "N0";
			comboBox_TempL1_S.FormattingEnabled = true;
			comboBox_TempL1_S.IntegralHeight = false;
			// Seconds come only in tens: there are six entries, so the value is ten times the
			// index, and index 3 shows 30 while index 5 shows 50, the largest.
			comboBox_TempL1_S.Items.AddRange(new object[]
			{
				"0",
				"10",
				"20",
				"30",
				"40",
				"50"
			});
			comboBox_TempL1_S.Location = new Point(688, 1);
			comboBox_TempL1_S.Margin = new Padding(5, 3, 5, 3);
			comboBox_TempL1_S.Name = "comboBox_TempL1_S";
			comboBox_TempL1_S.Size = new Size(57, 22);
			comboBox_TempL1_S.TabIndex = 12;
			label22.AutoSize = true;
			label22.Font = new Font("Verdana", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
			label22.ForeColor = SystemColors.ActiveCaptionText;
			label22.ImeMode = ImeMode.NoControl;
			// The S label at 748 sits right after the seconds list, which spans 688 to 745.
			label22.Location = new Point(748, 6);
			label22.Margin = new Padding(5, 0, 5, 0);
			label22.Name = "label22";
			label22.Size = new Size(15, 14);
			label22.TabIndex = 13;
			label22.Text = "S";
			// A heading on the top edge, y 0, of its container; like the other labels, it measures
			// its own size from the text.
			label27.AutoSize = true;
			label27.Font = new Font("Verdana", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
			label27.ForeColor = SystemColors.ActiveCaptionText;
			label27.ImeMode = ImeMode.NoControl;
			label27.Location = new Point(739, 0);
			label27.Margin = new Padding(5, 0, 5, 0);
			label27.Name = "label27";
			label27.Size = new Size(73, 14);
			label27.TabIndex = 34;
			label27.Text = "Allow Time";
			// Adding to Controls makes panel_TempH1 the parent, so the eight children move with it
			// and their locations count from its corner; the first control added lies on top of
			// the z-order.
			panel_TempH1.Controls.Add(textBox_TempH1);
			panel_TempH1.Controls.Add(ComboBox_TempH1);
			panel_TempH1.Controls.Add(comboBox_TempH1_H);
			panel_TempH1.Controls.Add(label12);
			panel_TempH1.Controls.Add(comboBox_TempH1_M);
			panel_TempH1.Controls.Add(label14);
			panel_TempH1.Controls.Add(comboBox_TempH1_S);
			panel_TempH1.Controls.Add(label15);
			// The row sits 30 pixels below panel_TempH2 at y 19, so the high alarm rows stack with
			// High Alarm 2 on top.
			panel_TempH1.Location = new Point(135, 49);
			// Margin only guides layout engines such as flow or table panels; in a plain container
			// like this one, the absolute Location alone places the control.
			panel_TempH1.Margin = new Padding(5, 3, 5, 3);
			panel_TempH1.Name = "panel_TempH1";
			// A width of 764 holds the last label, which ends near x 763 (748 plus its width of
			// 15).
			panel_TempH1.Size = new Size(764, 25);
			panel_TempH1.TabIndex = 53;
			textBox_TempH1.Font = new Font("Verdana", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
			textBox_TempH1.Location = new Point(26, 1);
			textBox_TempH1.Margin = new Padding(5, 3, 5, 3);
			// MaxLength limits what the user types to seven characters; it does not stop code from
			// assigning a longer Text.
			textBox_TempH1.MaxLength = 7;
			textBox_TempH1.Name = "textBox_TempH1";
			textBox_TempH1.Size = new Size(201, 22);
			textBox_TempH1.TabIndex = 2;
			// The same KeyMask handler also takes key presses for textBox_TempH2, so a change to
			// it affects both alarm value boxes.
			textBox_TempH1.KeyPress += KeyMask;
			ComboBox_TempH1.DropDownHeight = 250;
			ComboBox_TempH1.DropDownStyle = ComboBoxStyle.DropDownList;
			ComboBox_TempH1.Font = new Font("Verdana", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
			ComboBox_TempH1.FormatString = "N0";
			ComboBox_TempH1.FormattingEnabled = true;
			ComboBox_TempH1.IntegralHeight = false;
			// The two alarm types are read by position, with index 0 for Single and index 1 for
			// Cumulation, so inserting an item here would shift the index that any code reads.
			ComboBox_TempH1.Items.AddRange(new object[]
			{
				"Single",
				"Cumulation"
			});
			// x 287 leaves a 60 pixel gap after the value box, which ends at 227 (26 plus 201).
			ComboBox_TempH1.Location = new Point(287, 2);
			ComboBox_TempH1.Margin = new Padding(5, 3, 5, 3);
			ComboBox_TempH1.Name = "ComboBox_TempH1";
			ComboBox_TempH1.Size = new Size(180, 22);
			// Within a row the tab order runs value box (2), hours (8), minutes (10), seconds
			// (12), then alarm type (20), even though the type list sits to the left of the hours.
			ComboBox_TempH1.TabIndex = 20;
			comboBox_TempH1_H.Cursor = Cursors.Default;
			comboBox_TempH1_H.DropDownHeight = 250;
			comboBox_TempH1_H.DropDownStyle = ComboBoxStyle.DropDownList;
			comboBox_TempH1_H.Font = new Font("Verdana", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
			comboBox_TempH1_H.FormatString = "N0";
			comboBox_TempH1_H.FormattingEnabled = true;
			comboBox_TempH1_H.ImeMode = ImeMode.NoControl;
			comboBox_TempH1_H.IntegralHeight = false;
			// These are the same twelve hour entries as in the other rows, so each index means the
			// same hour in every row.
			comboBox_TempH1_H.Items.AddRange(new object[]
			{
				"0",
				"1",
				"2",
				"3",
				"4",
				"5",
				"6",
				"7",
				"8",
				"9",
				"10",
				"11"
			});
			comboBox_TempH1_H.Location = new Point(525, 2);
			comboBox_TempH1_H.Margin = new Padding(5, 3, 5, 3);
			comboBox_TempH1_H.Name = "comboBox_TempH1_H";
			comboBox_TempH1_H.RightToLeft = RightToLeft.No;
			comboBox_TempH1_H.Size = new Size(57, 22);
			comboBox_TempH1_H.TabIndex = 8;
			label12.AutoSize = true;
			label12.Font = new Font("Verdana", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
			label12.ForeColor = SystemColors.ActiveCaptionText;
			label12.ImeMode = ImeMode.NoControl;
			label12.Location = new Point(584, 6);
			label12.Margin = new Padding(5, 0, 5, 0);
			label12.Name = "label12";
			label12.Size = new Size(16, 14);
			label12.TabIndex = 9;
			label12.Text = "H";
			comboBox_TempH1_M.DropDownHeight = 250;
			comboBox_TempH1_M.DropDownStyle = ComboBoxStyle.DropDownList;
			comboBox_TempH1_M.Font = new Font("Verdana", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
			comboBox_TempH1_M.FormatString = "N0";
			comboBox_TempH1_M.FormattingEnabled = true;
			comboBox_TempH1_M.IntegralHeight = false;
			comboBox_TempH1_M.Items.AddRange(new object[]
			{
				"0",
				"1",
				"2",
				"3",
				"4",
				"5",
				"6",
				"7",
				"8",
				"9",
				"10",
				"11",
				"12",
				"13",
				"14",
				"15",
				"16",
				"17",
				"18",
				"19",
				"20",
				"21",
				"22",
				"23",
				"24",
				"25",
				"26",
				"27",
				"28",
				"29",
				"30",
				"31",
				"32",
				"33",
				"34",
				"35",
				"36",
				"37",
				"38",
				"39",
				"40",
				"41",
				"42",
				"43",
				"44",
				"45",
				"46",
				"47",
				"48",
				"49",
				"50",
				"51",
				"52",
				"53",
				"54",
				"55",
				"56",
				"57",
				"58",
				"59"
			});
			comboBox_TempH1_M.Location = new Point(608, 2);
			comboBox_TempH1_M.Margin = new Padding(5, 3, 5, 3);
			comboBox_TempH1_M.Name = "comboBox_TempH1_M";
			comboBox_TempH1_M.Size = new Size(57, 22);
			comboBox_TempH1_M.TabIndex = 10;
			label14.AutoSize = true;
			label14.Font = new Font("Verdana", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
			label14.ForeColor = SystemColors.ActiveCaptionText;
			label14.ImeMode = ImeMode.NoControl;
			label14.Location = new Point(668, 6);
			label14.Margin = new Padding(5, 0, 5, 0);
			label14.Name = "label14";
			label14.Size = new Size(17, 14);
			label14.TabIndex = 11;
			label14.Text = "M";
			comboBox_TempH1_S.DropDownHeight = 250;
			comboBox_TempH1_S.DropDownStyle = ComboBoxStyle.DropDownList;
			comboBox_TempH1_S.Font = new Font("Verdana", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
			comboBox_TempH1_S.FormatString = "N0";
			comboBox_TempH1_S.FormattingEnabled = true;
			comboBox_TempH1_S.IntegralHeight = false;
			// Six second entries in steps of ten, matching every other seconds list on the page.
			comboBox_TempH1_S.Items.AddRange(new object[]
			{
				"0",
				"10",
				"20",
				"30",
				"40",
				"50"
			});
			comboBox_TempH1_S.Location = new Point(688, 2);
			comboBox_TempH1_S.Margin = new Padding(5, 3, 5, 3);
			comboBox_TempH1_S.Name = "comboBox_TempH1_S";
			comboBox_TempH1_S.Size = new Size(57, 22);
			comboBox_TempH1_S.TabIndex = 12;
			label15.AutoSize = true;
			label15.Font = new Font("Verdana", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
			label15.ForeColor = SystemColors.ActiveCaptionText;
			label15.ImeMode = ImeMode.NoControl;
			label15.Location = new Point(748, 6);
			label15.Margin = new Padding(5, 0, 5, 0);
			label15.Name = "label15";
			label15.Size = new Size(15, 14);
			label15.TabIndex = 13;
			label15.Text = "S";
			label26.AutoSize = true;
			label26.Font = new Font("Verdana", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
			label26.ForeColor = SystemColors.ActiveCaptionText;
			label26.ImeMode = ImeMode.NoControl;
			label26.Location = new Point(472, 0);
			label26.Margin = new Padding(5, 0, 5, 0);
			label26.Name = "label26";
			label26.Size = new Size(75, 14);
			label26.TabIndex = 34;
			label26.Text = "Alarm Type";
			// The four alarm checkboxes are stacked by y: High Alarm 2 at 24, High Alarm 1 at 54,
			// Low Alarm 1 at 83 and Low Alarm 2 at 112, about 29 to 30 pixels apart.
			checkBox_TempH2.AutoSize = true;
			checkBox_TempH2.Font = new Font("Verdana", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
			checkBox_TempH2.ForeColor = SystemColors.ActiveCaptionText;
			checkBox_TempH2.ImeMode = ImeMode.NoControl;
			checkBox_TempH2.Location = new Point(10, 24);
			checkBox_TempH2.Margin = new Padding(5, 3, 5, 3);
			checkBox_TempH2.Name = "checkBox_TempH2";
			checkBox_TempH2.Size = new Size(105, 18);
			// All four checkboxes share TabIndex 51; where indexes tie, the tab order falls back
			// to the controls' order in their container.
			checkBox_TempH2.TabIndex = 51;
			checkBox_TempH2.Text = "High Alarm 2";
			checkBox_TempH2.UseVisualStyleBackColor = true;
			// Click is raised when the mouse or keyboard toggles the box but not when code sets
			// Checked, so loading values into this box in code does not run the handler.
			checkBox_TempH2.Click += checkBox_TempH2_Click;
			checkBox_TempH1.AutoSize = true;
			checkBox_TempH1.Font = new Font("Verdana", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
			checkBox_TempH1.ForeColor = SystemColors.ActiveCaptionText;
			checkBox_TempH1.ImeMode = ImeMode.NoControl;
			checkBox_TempH1.Location = new Point(10, 54);
			checkBox_TempH1.Margin = new Padding(5, 3, 5, 3);
			checkBox_TempH1.Name = "checkBox_TempH1";
			checkBox_TempH1.Size = new Size(105, 18);
			checkBox_TempH1.TabIndex = 51;
			checkBox_TempH1.Text = "High Alarm 1";
			checkBox_TempH1.UseVisualStyleBackColor = true;
			checkBox_TempH1.Click += checkBox_TempH1_Click;
			checkBox_TempL1.AutoSize = true;
			checkBox_TempL1.Font = new Font("Verdana", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
			checkBox_TempL1.ForeColor = SystemColors.ActiveCaptionText;
			checkBox_TempL1.ImeMode = ImeMode.NoControl;
			checkBox_TempL1.Location = new Point(10, 83);
			checkBox_TempL1.Margin = new Padding(5, 3, 5, 3);
			checkBox_TempL1.Name = "checkBox_TempL1";
			checkBox_TempL1.Size = new Size(103, 18);
			checkBox_TempL1.TabIndex = 51;
			checkBox_TempL1.Text = "Low Alarm 1";
			checkBox_TempL1.UseVisualStyleBackColor = true;
			checkBox_TempL1.Click += checkBox_TempL1_Click;
			checkBox_TempL2.AutoSize = true;
			checkBox_TempL2.Font = new Font("Verdana", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
			checkBox_TempL2.ForeColor = SystemColors.ActiveCaptionText;
			checkBox_TempL2.ImeMode = ImeMode.NoControl;
			checkBox_TempL2.Location = new Point(10, 112);
			checkBox_TempL2.Margin = new Padding(5, 3, 5, 3);
			checkBox_TempL2.Name = "checkBox_TempL2";
			checkBox_TempL2.Size = new Size(103, 18);
			checkBox_TempL2.TabIndex = 51;
			checkBox_TempL2.Text = "Low Alarm 2";
			checkBox_TempL2.UseVisualStyleBackColor = true;
			checkBox_TempL2.Click += checkBox_TempL2_Click;
			// The top alarm row repeats panel_TempH1's layout at y 19, so the same x positions and
			// tab indexes apply here.
			panel_TempH2.Controls.Add(textBox_TempH2);
			panel_TempH2.Controls.Add(ComboBox_TempH2);
			panel_TempH2.Controls.Add(comboBox_TempH2_H);
			panel_TempH2.Controls.Add(label6);
			panel_TempH2.Controls.Add(comboBox_TempH2_M);
			panel_TempH2.Controls.Add(checkBox9);
			panel_TempH2.Controls.Add(label7);
			panel_TempH2.Controls.Add(comboBox_TempH2_S);
			panel_TempH2.Controls.Add(label11);
			panel_TempH2.Location = new Point(135, 19);
			panel_TempH2.Margin = new Padding(5, 3, 5, 3);
			panel_TempH2.Name = "panel_TempH2";
			panel_TempH2.Size = new Size(764, 25);
			panel_TempH2.TabIndex = 53;
			textBox_TempH2.Font = new Font("Verdana", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
			textBox_TempH2.Location = new Point(26, 2);
			textBox_TempH2.Margin = new Padding(5, 3, 5, 3);
			textBox_TempH2.MaxLength = 7;
			textBox_TempH2.Name = "textBox_TempH2";
			textBox_TempH2.Size = new Size(201, 22);
			textBox_TempH2.TabIndex = 2;
			textBox_TempH2.KeyPress += KeyMask;
			ComboBox_TempH2.DropDownHeight = 250;
			ComboBox_TempH2.DropDownStyle = ComboBoxStyle.DropDownList;
			ComboBox_TempH2.Font = new Font("Verdana", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
			ComboBox_TempH2.FormatString = "N0";
			ComboBox_TempH2.FormattingEnabled = true;
			ComboBox_TempH2.IntegralHeight = false;
			// The same two types in the same order as the High Alarm 1 row, so a stored index
			// means the same type in both rows.
			ComboBox_TempH2.Items.AddRange(new object[]
			{
				"Single",
				"Cumulation"
			});
			ComboBox_TempH2.Location = new Point(287, 2);
			ComboBox_TempH2.Margin = new Padding(5, 3, 5, 3);
			ComboBox_TempH2.Name = "ComboBox_TempH2";
			ComboBox_TempH2.Size = new Size(180, 22);
			ComboBox_TempH2.TabIndex = 20;
			comboBox_TempH2_H.Cursor = Cursors.Default;
			comboBox_TempH2_H.DropDownHeight = 250;
			comboBox_TempH2_H.DropDownStyle = ComboBoxStyle.DropDownList;
			comboBox_TempH2_H.Font = new Font("Verdana", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
			comboBox_TempH2_H.FormatString = "N0";
			comboBox_TempH2_H.FormattingEnabled = true;
			comboBox_TempH2_H.ImeMode = ImeMode.NoControl;
			comboBox_TempH2_H.IntegralHeight = false;
			comboBox_TempH2_H.Items.AddRange(new object[]
			{
				"0",
				"1",
				"2",
				"3",
				"4",
				"5",
				"6",
				"7",
				"8",
				"9",
				"10",
				"11"
			});
			comboBox_TempH2_H.Location = new Point(525, 1);
			comboBox_TempH2_H.Margin = new Padding(5, 3, 5, 3);
			comboBox_TempH2_H.Name = "comboBox_TempH2_H";
			comboBox_TempH2_H.RightToLeft = RightToLeft.No;
			comboBox_TempH2_H.Size = new Size(57, 22);
			comboBox_TempH2_H.TabIndex = 8;
			label6.AutoSize = true;
			label6.Font = new Font("Verdana", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
			label6.ForeColor = SystemColors.ActiveCaptionText;
			label6.ImeMode = ImeMode.NoControl;
			label6.Location = new Point(584, 6);
			label6.Margin = new Padding(5, 0, 5, 0);
			label6.Name = "label6";
			label6.Size = new Size(16, 14);
			label6.TabIndex = 9;
			label6.Text = "H";
			comboBox_TempH2_M.DropDownHeight = 250;
			comboBox_TempH2_M.DropDownStyle = ComboBoxStyle.DropDownList;
			comboBox_TempH2_M.Font = new Font("Verdana", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
			comboBox_TempH2_M.FormatString = "N0";
			comboBox_TempH2_M.FormattingEnabled = true;
			comboBox_TempH2_M.IntegralHeight = false;
			comboBox_TempH2_M.Items.AddRange(new object[]
			{
				"0",
				"1",
				"2",
				"3",
				"4",
				"5",
				"6",
				"7",
				"8",
				"9",
				"10",
				"11",
				"12",
				"13",
				"14",
				"15",
				"16",
				"17",
				"18",
				"19",
				"20",
				"21",
				"22",
				"23",
				"24",
				"25",
				"26",
				"27",
				"28",
				"29",
				"30",
				"31",
				"32",
				"33",
				"34",
				"35",
				"36",
				"37",
				"38",
				"39",
				"40",
				"41",
				"42",
				"43",
				"44",
				"45",
				"46",
				"47",
				"48",
				"49",
				"50",
				"51",
				"52",
				"53",
				"54",
				"55",
				"56",
				"57",
				"58",
				"59"
			});
			comboBox_TempH2_M.Location = new Point(608, 1);
			comboBox_TempH2_M.Margin = new Padding(5, 3, 5, 3);
			comboBox_TempH2_M.Name = "comboBox_TempH2_M";
			comboBox_TempH2_M.Size = new Size(57, 22);
			comboBox_TempH2_M.TabIndex = 10;
			checkBox9.AutoSize = true;
			checkBox9.Enabled = false;
			checkBox9.Font = new Font("Verdana", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
			checkBox9.ForeColor = SystemColors.ActiveCaptionText;
			checkBox9.ImeMode = ImeMode.NoControl;
			checkBox9.Location = new Point(-8, 25);
			checkBox9.Margin = new Padding(5, 3, 5, 3);
			checkBox9.Name = "checkBox9";
			checkBox9.Size = new Size(105, 18);
			checkBox9.TabIndex = 51;
			checkBox9.Text = "High Alarm 2";
			checkBox9.UseVisualStyleBackColor = true;
			label7.AutoSize = true;
			label7.Font = new Font("Verdana", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
			label7.ForeColor = SystemColors.ActiveCaptionText;
			label7.ImeMode = ImeMode.NoControl;
			label7.Location = new Point(668, 6);
			label7.Margin = new Padding(5, 0, 5, 0);
			label7.Name = "label7";
			label7.Size = new Size(17, 14);
			label7.TabIndex = 11;
			label7.Text = "M";
			comboBox_TempH2_S.DropDownHeight = 250;
			comboBox_TempH2_S.DropDownStyle = ComboBoxStyle.DropDownList;
			comboBox_TempH2_S.Font = new Font("Verdana", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
			comboBox_TempH2_S.FormatString = "N0";
			comboBox_TempH2_S.FormattingEnabled = true;
			comboBox_TempH2_S.IntegralHeight = false;
			comboBox_TempH2_S.Items.AddRange(new object[]
			{
				"0",
				"10",
				"20",
				"30",
				"40",
				"50"
			});
			comboBox_TempH2_S.Location = new Point(688, 1);
			comboBox_TempH2_S.Margin = new Padding(5, 3, 5, 3);
			comboBox_TempH2_S.Name = "comboBox_TempH2_S";
			comboBox_TempH2_S.Size = new Size(57, 22);
			comboBox_TempH2_S.TabIndex = 12;
			label11.AutoSize = true;
			label11.Font = new Font("Verdana", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
			label11.ForeColor = SystemColors.ActiveCaptionText;
			label11.ImeMode = ImeMode.NoControl;
			label11.Location = new Point(748, 6);
			label11.Margin = new Padding(5, 0, 5, 0);
			label11.Name = "label11";
			label11.Size = new Size(15, 14);
			label11.TabIndex = 13;
			label11.Text = "S";
			label4.AutoSize = true;
			label4.Font = new Font("Verdana", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
			label4.ForeColor = SystemColors.ActiveCaptionText;
			label4.ImeMode = ImeMode.NoControl;
			// The headings label4, label26 and label27 all sit at y 0, at x 217, 472 and 739.
			label4.Location = new Point(217, 0);
			label4.Margin = new Padding(5, 0, 5, 0);
			label4.Name = "label4";
			label4.Size = new Size(80, 14);
			label4.TabIndex = 34;
			label4.Text = "Alarm Value";
			// GroupBox1 becomes the parent of these 24 controls, including the three inner group
			// boxes; the order in which they are added sets the z-order, with the first on top.
			GroupBox1.Controls.Add(textBox_TripID);
			GroupBox1.Controls.Add(checkBox_AllowPause);
			GroupBox1.Controls.Add(comboBox_TempUnit);
			GroupBox1.Controls.Add(groupBox4);
			GroupBox1.Controls.Add(groupBox3);
			GroupBox1.Controls.Add(label5);
			GroupBox1.Controls.Add(gbxStartMode);
			GroupBox1.Controls.Add(TextBox_TripDescription);
			GroupBox1.Controls.Add(CheckBox_CSVEnable);
			GroupBox1.Controls.Add(chkPassword);
			GroupBox1.Controls.Add(Label13);
			GroupBox1.Controls.Add(txtPassword);
			GroupBox1.Controls.Add(CheckBox_AllowLoopRecord);
			GroupBox1.Controls.Add(CheckBox_AllowMultiStart);
			GroupBox1.Controls.Add(CheckBox_AllowTempReport);
			GroupBox1.Controls.Add(ComboBox_ProbeType);
			GroupBox1.Controls.Add(Label19);
			GroupBox1.Controls.Add(ComboBox_Language);
			GroupBox1.Controls.Add(Label18);
			GroupBox1.Controls.Add(Label3);
			GroupBox1.Controls.Add(Label2);
			GroupBox1.Controls.Add(Label_SerialNumber);
			GroupBox1.Controls.Add(TextBox_SerialNumber);
			GroupBox1.Controls.Add(comboBox_TimeZone);
			// Dock Top pins the group to its parent's top edge and stretches it to the parent's
			// width, so only the 299 pixel height of the Size below is kept and Location is
			// ignored.
			GroupBox1.Dock = DockStyle.Top;
			// Font and ForeColor are ambient: a child that sets neither inherits this bold font
			// and dark red, which is why the inner controls set their own regular font and text
			// color.
			GroupBox1.Font = new Font("Verdana", 9f, FontStyle.Bold, GraphicsUnit.Point, 0);
			GroupBox1.ForeColor = Color.FromArgb(200, 0, 30);
			GroupBox1.Location = new Point(0, 0);
			GroupBox1.Margin = new Padding(5, 3, 5, 3);
			GroupBox1.Name = "GroupBox1";
			GroupBox1.Padding = new Padding(5, 3, 5, 3);
			// The docked width replaces the width of 1113; the height of 299 must fit the lowest
			// children, the checkbox at y 269 and groupBox4, which ends at 287.
			GroupBox1.Size = new Size(1113, 299);
			GroupBox1.TabIndex = 2;
			GroupBox1.TabStop = false;
			GroupBox1.Text = "Device Information";
			textBox_TripID.Font = new Font("Verdana", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
			// The box sits at (10, 92) in GroupBox1's left column and is 274 wide, so it ends at
			// 284, before the start and stop group at 309.
			textBox_TripID.Location = new Point(10, 92);
			textBox_TripID.Margin = new Padding(5, 3, 5, 3);
			// At most seven typed characters, like the alarm value boxes.
			textBox_TripID.MaxLength = 7;
			textBox_TripID.Name = "textBox_TripID";
			textBox_TripID.Size = new Size(274, 22);
			textBox_TripID.TabIndex = 2;
			// Unlike the alarm value boxes, which share KeyMask, the trip ID box has its own
			// KeyPress handler.
			textBox_TripID.KeyPress += textBox_TripID_KeyPress;
			checkBox_AllowPause.AutoSize = true;
			// Disabled: the box is greyed out and ignores clicks and focus until code sets Enabled
			// to true.
			checkBox_AllowPause.Enabled = false;
			checkBox_AllowPause.Font = new Font("Verdana", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
			checkBox_AllowPause.ForeColor = SystemColors.ActiveCaptionText;
			checkBox_AllowPause.ImeMode = ImeMode.NoControl;
			// Placed at the bottom right of GroupBox1, at (870, 269), to the right of the
			// calibration group, which ends at x 845.
			checkBox_AllowPause.Location = new Point(870, 269);
			checkBox_AllowPause.Margin = new Padding(5, 3, 5, 3);
			checkBox_AllowPause.Name = "checkBox_AllowPause";
			checkBox_AllowPause.Size = new Size(102, 18);
			checkBox_AllowPause.TabIndex = 51;
			checkBox_AllowPause.Text = "Allow Pause";
			checkBox_AllowPause.UseVisualStyleBackColor = true;
			comboBox_TempUnit.DropDownHeight = 250;
			comboBox_TempUnit.DropDownStyle = ComboBoxStyle.DropDownList;
			comboBox_TempUnit.Font = new Font("Verdana", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
			comboBox_TempUnit.FormatString = "N0";
			comboBox_TempUnit.FormattingEnabled = true;
			comboBox_TempUnit.IntegralHeight = false;
			// Index 0 is Celsius and index 1 is Fahrenheit; code that reads the unit by index
			// depends on this order.
			comboBox_TempUnit.Items.AddRange(new object[]
			{
				"℃",
				"℉"
			});
			// Placed 17 pixels under its caption, label5, at y 235.
			comboBox_TempUnit.Location = new Point(317, 252);
			comboBox_TempUnit.Margin = new Padding(5, 3, 5, 3);
			comboBox_TempUnit.Name = "comboBox_TempUnit";
			comboBox_TempUnit.Size = new Size(110, 22);
			comboBox_TempUnit.TabIndex = 40;
			groupBox4.Controls.Add(NumericUpDown_TempCali);
			groupBox4.Controls.Add(Label_TempCali);
			groupBox4.Controls.Add(Label_HumiCali);
			groupBox4.Controls.Add(NumericUpDown_HumiCali);
			// This sets only the bold font; ForeColor is left unset, so the caption takes
			// GroupBox1's dark red, while the two labels inside set their own text color.
			groupBox4.Font = new Font("Verdana", 9f, FontStyle.Bold, GraphicsUnit.Point, 0);
			// At y 163 the group starts just under groupBox3, which runs from y 16 to 156.
			groupBox4.Location = new Point(589, 163);
			groupBox4.Margin = new Padding(5, 3, 5, 3);
			groupBox4.Name = "groupBox4";
			groupBox4.Padding = new Padding(5, 3, 5, 3);
			groupBox4.Size = new Size(256, 124);
			groupBox4.TabIndex = 58;
			groupBox4.TabStop = false;
			groupBox4.Text = "Calibration";
			// One decimal place matches the 0.1 increment, so every step shows as a change of one
			// tenth.
			NumericUpDown_TempCali.DecimalPlaces = 1;
			NumericUpDown_TempCali.Font = new Font("Verdana", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
			// decimal(int[]) takes the low, middle and high 32-bit words and a flags word whose
			// bits 16 to 23 hold the scale and bit 31 the sign; 65536 is 1 shifted left by 16, so
			// this is 1 with scale 1, that is 0.1.
			NumericUpDown_TempCali.Increment = new decimal(new int[]
			{
				1,
				0,
				0,
				65536
			});
			// The temperature box sits at y 38 under its caption at y 20, and the humidity pair
			// repeats this at y 70 and 89.
			NumericUpDown_TempCali.Location = new Point(8, 38);
			NumericUpDown_TempCali.Margin = new Padding(5, 3, 5, 3);
			// Flags 0 means no scale and a positive sign, so the maximum is exactly 5.
			NumericUpDown_TempCali.Maximum = new decimal(new int[]
			{
				5,
				0,
				0,
				0
			});
			// Flags -2147418112 is hexadecimal 80010000, with the sign bit set and scale 1, so 50
			// becomes -5.0 and the control offers 101 values in tenths.
			NumericUpDown_TempCali.Minimum = new decimal(new int[]
			{
				50,
				0,
				0,
				-2147418112
			});
			NumericUpDown_TempCali.Name = "NumericUpDown_TempCali";
			NumericUpDown_TempCali.Size = new Size(240, 22);
			NumericUpDown_TempCali.TabIndex = 43;
			Label_TempCali.AutoSize = true;
			Label_TempCali.Font = new Font("Verdana", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
			Label_TempCali.ForeColor = SystemColors.ActiveCaptionText;
			Label_TempCali.ImeMode = ImeMode.NoControl;
			Label_TempCali.Location = new Point(5, 20);
			Label_TempCali.Margin = new Padding(5, 0, 5, 0);
			Label_TempCali.Name = "Label_TempCali";
			Label_TempCali.Size = new Size(159, 14);
			Label_TempCali.TabIndex = 39;
			Label_TempCali.Text = "Temperature Calibration";
			Label_HumiCali.AutoSize = true;
			Label_HumiCali.Font = new Font("Verdana", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
			Label_HumiCali.ForeColor = SystemColors.ActiveCaptionText;
			Label_HumiCali.ImeMode = ImeMode.NoControl;
			Label_HumiCali.Location = new Point(5, 70);
			Label_HumiCali.Margin = new Padding(5, 0, 5, 0);
			Label_HumiCali.Name = "Label_HumiCali";
			Label_HumiCali.Size = new Size(133, 14);
			Label_HumiCali.TabIndex = 41;
			Label_HumiCali.Text = "Humidity Calibration";
			NumericUpDown_HumiCali.DecimalPlaces = 1;
			NumericUpDown_HumiCali.Font = new Font("Verdana", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
			// The same 0.1 step as the temperature box, encoded the same way.
			NumericUpDown_HumiCali.Increment = new decimal(new int[]
			{
				1,
				0,
				0,
				65536
			});
			NumericUpDown_HumiCali.Location = new Point(8, 89);
			NumericUpDown_HumiCali.Margin = new Padding(5, 3, 5, 3);
			NumericUpDown_HumiCali.Maximum = new decimal(new int[]
			{
				10,
				0,
				0,
				0
			});
			// Flags -2147483648 sets only the sign bit, with scale 0, so 10 becomes -10; the
			// humidity range spans 201 tenths, twice the temperature range.
			NumericUpDown_HumiCali.Minimum = new decimal(new int[]
			{
				10,
				0,
				0,
				-2147483648
			});
			NumericUpDown_HumiCali.Name = "NumericUpDown_HumiCali";
			NumericUpDown_HumiCali.Size = new Size(240, 22);
			NumericUpDown_HumiCali.TabIndex = 44;
			// The interval and cycle group: the interval radio and its H, M, S panel on top, and
			// the cycle radio and its list below.
			groupBox3.Controls.Add(panel_LogInterval);
			groupBox3.Controls.Add(radLogInterval);
			groupBox3.Controls.Add(labLogCycle);
			groupBox3.Controls.Add(cboLogCycle);
			groupBox3.Controls.Add(radLogCycle);
			groupBox3.Font = new Font("Verdana", 9f, FontStyle.Bold, GraphicsUnit.Point, 0);
			// groupBox3 and groupBox4 share x 589 and width 256, forming the right-hand column of
			// GroupBox1.
			groupBox3.Location = new Point(589, 16);
			groupBox3.Margin = new Padding(5, 3, 5, 3);
			groupBox3.Name = "groupBox3";
			groupBox3.Padding = new Padding(5, 3, 5, 3);
			groupBox3.Size = new Size(256, 140);
			groupBox3.TabIndex = 58;
			groupBox3.TabStop = false;
			groupBox3.Text = "Interval And Cycle";
			// Holding the three interval lists in one panel gives them one coordinate origin, so
			// their locations below count from the panel at (6, 46).
			panel_LogInterval.Controls.Add(comboBox_LogIntervalSec);
			panel_LogInterval.Controls.Add(label38);
			panel_LogInterval.Controls.Add(label37);
			panel_LogInterval.Controls.Add(comboBox_LogIntervalHour);
			panel_LogInterval.Controls.Add(comboBox_LogIntervalMin);
			panel_LogInterval.Controls.Add(label39);
			// The panel starts 21 pixels under the Log Interval radio at y 25, so the lists sit
			// under that option.
			panel_LogInterval.Location = new Point(6, 46);
			panel_LogInterval.Name = "panel_LogInterval";
			panel_LogInterval.Size = new Size(241, 25);
			panel_LogInterval.TabIndex = 58;
			comboBox_LogIntervalSec.DropDownHeight = 250;
			comboBox_LogIntervalSec.DropDownStyle = ComboBoxStyle.DropDownList;
			comboBox_LogIntervalSec.Font = new Font("Verdana", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
			comboBox_LogIntervalSec.FormatString = "N0";
			comboBox_LogIntervalSec.FormattingEnabled = true;
			comboBox_LogIntervalSec.IntegralHeight = false;
			// Seconds in tens again: the interval's seconds value is the index times ten.
			comboBox_LogIntervalSec.Items.AddRange(new object[]
			{
				"0",
				"10",
				"20",
				"30",
				"40",
				"50"
			});
			comboBox_LogIntervalSec.Location = new Point(165, 1);
			comboBox_LogIntervalSec.Margin = new Padding(5, 3, 5, 3);
			comboBox_LogIntervalSec.Name = "comboBox_LogIntervalSec";
			comboBox_LogIntervalSec.Size = new Size(57, 22);
			comboBox_LogIntervalSec.TabIndex = 12;
			// All three interval lists raise comboBox_LogInterval_SelectedIndexChanged, which also
			// fires when code changes the selected index, not only when the user picks an item.
			comboBox_LogIntervalSec.SelectedIndexChanged += comboBox_LogInterval_SelectedIndexChanged;
			label38.AutoSize = true;
			label38.Font = new Font("Verdana", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
			label38.ForeColor = SystemColors.ActiveCaptionText;
			label38.ImeMode = ImeMode.NoControl;
			label38.Location = new Point(145, 6);
			label38.Margin = new Padding(5, 0, 5, 0);
			label38.Name = "label38";
			label38.Size = new Size(17, 14);
			label38.TabIndex = 11;
			label38.Text = "M";
			label37.AutoSize = true;
			label37.Font = new Font("Verdana", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
			label37.ForeColor = SystemColors.ActiveCaptionText;
			label37.ImeMode = ImeMode.NoControl;
			label37.Location = new Point(225, 6);
			label37.Margin = new Padding(5, 0, 5, 0);
			label37.Name = "label37";
			label37.Size = new Size(15, 14);
			label37.TabIndex = 13;
			label37.Text = "S";
			comboBox_LogIntervalHour.Cursor = Cursors.Default;
			comboBox_LogIntervalHour.DropDownHeight = 250;
			comboBox_LogIntervalHour.DropDownStyle = ComboBoxStyle.DropDownList;
			comboBox_LogIntervalHour.Font = new Font("Verdana", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
			comboBox_LogIntervalHour.FormatString = "N0";
			comboBox_LogIntervalHour.FormattingEnabled = true;
			comboBox_LogIntervalHour.ImeMode = ImeMode.NoControl;
			comboBox_LogIntervalHour.IntegralHeight = false;
			// Interval hours run from 0 to 11; with minutes up to 59 and seconds up to 50, the
			// largest interval these lists can express is 11 h 59 min 50 s.
			comboBox_LogIntervalHour.Items.AddRange(new object[]
			{
				"0",
				"1",
				"2",
				"3",
				"4",
				"5",
				"6",
				"7",
				"8",
				"9",
				"10",
				"11"
			});
			// Across the 241 pixel panel the order is hours at 2, H at 62, minutes at 85, M at
			// 145, seconds at 165 and S at 225.
			comboBox_LogIntervalHour.Location = new Point(2, 1);
			comboBox_LogIntervalHour.Margin = new Padding(5, 3, 5, 3);
			comboBox_LogIntervalHour.Name = "comboBox_LogIntervalHour";
			comboBox_LogIntervalHour.RightToLeft = RightToLeft.No;
			comboBox_LogIntervalHour.Size = new Size(57, 22);
			comboBox_LogIntervalHour.TabIndex = 8;
			comboBox_LogIntervalHour.SelectedIndexChanged += comboBox_LogInterval_SelectedIndexChanged;
			comboBox_LogIntervalMin.DropDownHeight = 250;
			comboBox_LogIntervalMin.DropDownStyle = ComboBoxStyle.DropDownList;
			comboBox_LogIntervalMin.Font = new Font("Verdana", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
			comboBox_LogIntervalMin.FormatString = "N0";
			comboBox_LogIntervalMin.FormattingEnabled = true;
			comboBox_LogIntervalMin.IntegralHeight = false;
			comboBox_LogIntervalMin.Items.AddRange(new object[]
			{
				"0",
				"1",
				"2",
				"3",
				"4",
				"5",
				"6",
				"7",
				"8",
				"9",
				"10",
				"11",
				"12",
				"13",
				"14",
				"15",
				"16",
				"17",
				"18",
				"19",
				"20",
				"21",
				"22",
				"23",
				"24",
				"25",
				"26",
				"27",
				"28",
				"29",
				"30",
				"31",
				"32",
				"33",
				"34",
				"35",
				"36",
				"37",
				"38",
				"39",
				"40",
				"41",
				"42",
				"43",
				"44",
				"45",
				"46",
				"47",
				"48",
				"49",
				"50",
				"51",
				"52",
				"53",
				"54",
				"55",
				"56",
				"57",
				"58",
				"59"
			});
			comboBox_LogIntervalMin.Location = new Point(85, 1);
			comboBox_LogIntervalMin.Margin = new Padding(5, 3, 5, 3);
			comboBox_LogIntervalMin.Name = "comboBox_LogIntervalMin";
			comboBox_LogIntervalMin.Size = new Size(57, 22);
			comboBox_LogIntervalMin.TabIndex = 10;
			comboBox_LogIntervalMin.SelectedIndexChanged += comboBox_LogInterval_SelectedIndexChanged;
			label39.AutoSize = true;
			label39.Font = new Font("Verdana", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
			label39.ForeColor = SystemColors.ActiveCaptionText;
			label39.ImeMode = ImeMode.NoControl;
			label39.Location = new Point(62, 5);
			label39.Margin = new Padding(5, 0, 5, 0);
			label39.Name = "label39";
			label39.Size = new Size(16, 14);
			label39.TabIndex = 9;
			label39.Text = "H";
			// radLogInterval and radLogCycle are both direct children of groupBox3, so checking
			// one clears the other; the panel and lists are not radio buttons and do not join the
			// group.
			radLogInterval.AutoSize = true;
			radLogInterval.Font = new Font("Verdana", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
			radLogInterval.ForeColor = SystemColors.ActiveCaptionText;
			radLogInterval.ImeMode = ImeMode.NoControl;
			radLogInterval.Location = new Point(8, 25);
			radLogInterval.Margin = new Padding(5, 3, 5, 3);
			radLogInterval.Name = "radLogInterval";
			radLogInterval.Size = new Size(101, 18);
			radLogInterval.TabIndex = 23;
			// TabStop true on a radio lets the group be reached with Tab, and the arrow keys then
			// move between the two options.
			radLogInterval.TabStop = true;
			radLogInterval.Text = "Log Interval";
			radLogInterval.UseVisualStyleBackColor = true;
			// CheckedChanged fires on the radio that turns on and on the one that turns off, and
			// also when code sets Checked, so each handler runs on both switches.
			radLogInterval.CheckedChanged += radLogInterval_CheckedChanged;
			labLogCycle.AutoSize = true;
			labLogCycle.Font = new Font("Verdana", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
			labLogCycle.ForeColor = SystemColors.ActiveCaptionText;
			labLogCycle.ImeMode = ImeMode.NoControl;
			labLogCycle.Location = new Point(11, 105);
			labLogCycle.Margin = new Padding(5, 0, 5, 0);
			labLogCycle.Name = "labLogCycle";
			labLogCycle.Size = new Size(63, 14);
			labLogCycle.TabIndex = 57;
			labLogCycle.Text = "LogCycle";
			cboLogCycle.Cursor = Cursors.Default;
			cboLogCycle.DropDownHeight = 250;
			cboLogCycle.DropDownStyle = ComboBoxStyle.DropDownList;
			cboLogCycle.Font = new Font("Verdana", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
			cboLogCycle.FormatString = "N0";
			cboLogCycle.FormattingEnabled = true;
			cboLogCycle.ImeMode = ImeMode.NoControl;
			cboLogCycle.IntegralHeight = false;
			// Nine cycle lengths in rising order: index 0 is 5 days, index 8 is 180 days, and the
			// number is the text before the space.
			cboLogCycle.Items.AddRange(new object[]
			{
				"5 Days",
				"10 Days",
				"15 Days",
				"30 Days",
				"60 Days",
				"90 Days",
				"120 Days",
				"150 Days",
				"180 Days"
			});
			// Width 239 from x 8 fills the 256 pixel group nearly edge to edge.
			cboLogCycle.Location = new Point(8, 101);
			cboLogCycle.Margin = new Padding(5, 3, 5, 3);
			cboLogCycle.Name = "cboLogCycle";
			cboLogCycle.Size = new Size(239, 22);
			cboLogCycle.TabIndex = 24;
			// Raised when the selection changes, whether the user picks an item or code sets
			// SelectedIndex.
			cboLogCycle.SelectedIndexChanged += cboLogCycle_SelectedIndexChanged;
			radLogCycle.AutoSize = true;
			radLogCycle.Font = new Font("Verdana", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
			radLogCycle.ForeColor = SystemColors.ActiveCaptionText;
			radLogCycle.ImeMode = ImeMode.NoControl;
			// The cycle radio at y 79 sits under the interval panel, which ends at y 71 (46 plus
			// 25).
			radLogCycle.Location = new Point(8, 79);
			radLogCycle.Margin = new Padding(5, 3, 5, 3);
			radLogCycle.Name = "radLogCycle";
			radLogCycle.Size = new Size(85, 18);
			radLogCycle.TabIndex = 30;
			radLogCycle.TabStop = true;
			radLogCycle.Text = "Log Cycle";
			radLogCycle.UseVisualStyleBackColor = true;
			radLogCycle.CheckedChanged += radLogCycle_CheckedChanged;
			label5.AutoSize = true;
			label5.Font = new Font("Verdana", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
			label5.ForeColor = SystemColors.ActiveCaptionText;
			label5.ImeMode = ImeMode.NoControl;
			label5.Location = new Point(317, 235);
			label5.Margin = new Padding(5, 0, 5, 0);
			label5.Name = "label5";
			label5.Size = new Size(73, 14);
			label5.TabIndex = 39;
			label5.Text = "Temp. Unit";
			// Seven children: panel_StartDelay, CheckBox_SoftWareStop, CheckBox_ManualStop,
			// cboStartMode, dtpTimingStart with labTimingStart, and label40.
			gbxStartMode.Controls.Add(panel_StartDelay);
			gbxStartMode.Controls.Add(CheckBox_SoftWareStop);
			gbxStartMode.Controls.Add(CheckBox_ManualStop);
			gbxStartMode.Controls.Add(cboStartMode);
			gbxStartMode.Controls.Add(dtpTimingStart);
			gbxStartMode.Controls.Add(labTimingStart);
			gbxStartMode.Controls.Add(label40);
			gbxStartMode.Font = new Font("Verdana", 9f, FontStyle.Bold, GraphicsUnit.Point, 0);
			// The middle column at x 309, between GroupBox1's left fields and the x 589 column,
			// ends at 565 (309 plus 256).
			gbxStartMode.Location = new Point(309, 16);
			gbxStartMode.Margin = new Padding(5, 3, 5, 3);
			gbxStartMode.Name = "gbxStartMode";
			gbxStartMode.Padding = new Padding(5, 3, 5, 3);
			gbxStartMode.Size = new Size(256, 207);
			gbxStartMode.TabIndex = 58;
			gbxStartMode.TabStop = false;
			gbxStartMode.Text = "Start And Stop";
			// The start delay fields are grouped in panel_StartDelay, so their locations count
			// from the panel at (4, 106) inside gbxStartMode.
			panel_StartDelay.Controls.Add(Label8);
			panel_StartDelay.Controls.Add(Label10);
			panel_StartDelay.Controls.Add(ComboBox_StartDelayMin);
			panel_StartDelay.Controls.Add(Label9);
			panel_StartDelay.Controls.Add(ComboBox_StartDelayHour);
			panel_StartDelay.Location = new Point(4, 106);
			panel_StartDelay.Name = "panel_StartDelay";
			panel_StartDelay.Size = new Size(176, 45);
			panel_StartDelay.TabIndex = 39;
			Label8.AutoSize = true;
			Label8.Font = new Font("Verdana", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
			Label8.ForeColor = SystemColors.ActiveCaptionText;
			Label8.ImeMode = ImeMode.NoControl;
			// The caption is on the panel's first line, at y 2; the lists and unit labels form a
			// second line around y 20 to 24.
			Label8.Location = new Point(2, 2);
			Label8.Margin = new Padding(5, 0, 5, 0);
			Label8.Name = "Label8";
			Label8.Size = new Size(77, 14);
			Label8.TabIndex = 14;
			Label8.Text = "Start Delay";
			Label10.AutoSize = true;
			Label10.Font = new Font("Verdana", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
			Label10.ForeColor = SystemColors.ActiveCaptionText;
			Label10.ImeMode = ImeMode.NoControl;
			// The H label at 65 sits before the minutes list at 88, so the hours list fills the
			// space to its left.
			Label10.Location = new Point(65, 24);
			Label10.Margin = new Padding(5, 0, 5, 0);
			Label10.Name = "Label10";
			Label10.Size = new Size(16, 14);
			Label10.TabIndex = 16;
			Label10.Text = "H";
			ComboBox_StartDelayMin.DropDownHeight = 250;
			ComboBox_StartDelayMin.DropDownStyle = ComboBoxStyle.DropDownList;
			ComboBox_StartDelayMin.Font = new Font("Verdana", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
			ComboBox_StartDelayMin.FormatString = "N0";
			ComboBox_StartDelayMin.FormattingEnabled = true;
			ComboBox_StartDelayMin.IntegralHeight = false;
			// Minutes 0 to 59 by index, as in the alarm rows.
			ComboBox_StartDelayMin.Items.AddRange(new object[]
			{
				"0",
				"1",
				"2",
				"3",
				"4",
				"5",
				"6",
				"7",
				"8",
				"9",
				"10",
				"11",
				"12",
				"13",
				"14",
				"15",
				"16",
				"17",
				"18",
				"19",
				"20",
				"21",
				"22",
				"23",
				"24",
				"25",
				"26",
				"27",
				"28",
				"29",
				"30",
				"31",
				"32",
				"33",
				"34",
				"35",
				"36",
				"37",
				"38",
				"39",
				"40",
				"41",
				"42",
				"43",
				"44",
				"45",
				"46",
				"47",
				"48",
				"49",
				"50",
				"51",
				"52",
				"53",
				"54",
				"55",
				"56",
				"57",
				"58",
				"59"
			});
			// The minutes list spans 88 to 145, and the M label follows at 148.
			ComboBox_StartDelayMin.Location = new Point(88, 20);
			ComboBox_StartDelayMin.Margin = new Padding(5, 3, 5, 3);
			ComboBox_StartDelayMin.Name = "ComboBox_StartDelayMin";
			ComboBox_StartDelayMin.Size = new Size(57, 22);
			ComboBox_StartDelayMin.TabIndex = 17;
			Label9.AutoSize = true;
			Label9.Font = new Font("Verdana", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
			Label9.ForeColor = SystemColors.ActiveCaptionText;
			Label9.ImeMode = ImeMode.NoControl;
			Label9.Location = new Point(148, 24);
			Label9.Margin = new Padding(5, 0, 5, 0);
			Label9.Name = "Label9";
			Label9.Size = new Size(17, 14);
			Label9.TabIndex = 18;
			Label9.Text = "M";
			// The hours list for the start delay has the same drop-down height and list-only style
			// as the minutes list.
			ComboBox_StartDelayHour.DropDownHeight = 250;
			ComboBox_StartDelayHour.DropDownStyle = ComboBoxStyle.DropDownList;
			ComboBox_StartDelayHour.Font = new Font("Verdana", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
			// The format t is a short-time pattern for date and time values; like N0 elsewhere, it
			// changes only items that are formattable values, not strings.
			ComboBox_StartDelayHour.FormatString = "t";
			ComboBox_StartDelayHour.FormattingEnabled = true;
			ComboBox_StartDelayHour.IntegralHeight = false;
		}
	}
}
