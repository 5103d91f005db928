/*
 * Reads the per-channel input and output settings from two XML files in the application's config
 * folder into two DataGridViews, where each channel's color and display flag can be edited, and
 * writes them back. The constructor loads each file into its own DataSet, builds grid columns from
 * the table's columns, fills the rows, then hides the rows past the module's channel counts.
 * Applying rebuilds a string table named Config from each grid, overwrites the file and hands the
 * DataSet to the matching collection view. Restoring defaults refills the existing columns from
 * the default files and then runs the same apply path, so the defaults are saved at once.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Tiger.app.Service;
using Tiger.app.View.SimpleView;
using Tiger.bas.Configuration;

namespace Tiger.app.SettingForm {
	using gui.Controls;

	public partial class ChanConfigForm :Form {
		public ChanConfigForm() {
			InitializeComponent();

			FormClosed += Form_Closed;
			btnApply_Input.Text = Properties.Resources.GPIOForm_btnApply;
			btnApply_Output.Text = Properties.Resources.GPIOForm_btnApply;
            button_SetDefault.Text = Properties.Resources.SetDefault_Text;
			// Styling runs before any columns exist. It replaces the designer's full-row selection
			// with cell selection, hides the row headers and makes the columns fill the grid
			// width.
			SetStyle(dataGridView_Input);
			SetStyle(dataGridView_Output);
			_inData = new DataSet();
			_outData = new DataSet();
			// The two DataSets are created just above. This matters because ReadXml adds to
			// whatever a DataSet already holds.
			LoadInData(System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "config", InFileName));
			LoadOutData(System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "config", OutFileName));
			// Tables["Config"] is null when the file holds no Config elements, and the fill below
			// then cannot run.
			DataTable inData = _inData.Tables["Config"];
			LoadGridValuesFromTable(ref dataGridView_Input, inData);
			DataTable outData = _outData.Tables["Config"];
			LoadGridValuesFromTable(ref dataGridView_Output, outData);
            // The grid column made for ChnIndex carries no name, so naming column 0 here gives the
            // saved table its ChnIndex column. Indexes 0 to 2 assume the file lists ChnIndex
            // first, then Color, then the display flag.
            dataGridView_Input.Columns[0].Name = "ChnIndex";
            dataGridView_Input.Columns[0].Width = 60;
			dataGridView_Input.Columns[0].HeaderText = Properties.Resources.DanteChnView_Chn;
			dataGridView_Input.Columns[1].HeaderText = Properties.Resources.ChanConfigForm_Color;
			dataGridView_Input.Columns[2].HeaderText = Properties.Resources.ChanConfigForm_Dis;
            dataGridView_Output.Columns[0].Name = "ChnIndex";
            dataGridView_Output.Columns[0].Width = 60;
			dataGridView_Output.Columns[0].HeaderText = Properties.Resources.DanteChnView_Chn;
			dataGridView_Output.Columns[1].HeaderText = Properties.Resources.ChanConfigForm_Color;
			dataGridView_Output.Columns[2].HeaderText = Properties.Resources.ChanConfigForm_Dis;
			groupBox1.Text = Properties.Resources.AGCView_Input;
			myGroupBox1.Text = Properties.Resources.AGCView_Output;
			dataGridView_Input.Columns[0].ReadOnly = true;
			dataGridView_Output.Columns[0].ReadOnly = true;
			// Sorting is turned off so rows stay in file order. SetVisiable's index-based hiding
			// and the row order of the saved file both depend on that order.
			for (int i = 0; i<dataGridView_Input.Columns.Count; i++) {
				dataGridView_Input.Columns[i].SortMode = DataGridViewColumnSortMode.NotSortable;
			}
			for (int i = 0; i<dataGridView_Output.Columns.Count; i++) {
				dataGridView_Output.Columns[i].SortMode = DataGridViewColumnSortMode.NotSortable;
			}
            SetVisiable();
        }

        /// <summary>
        /// Hides every row from the module's channel count up to index 15, for inputs and outputs
        /// alike. For example, with InChnnNum 8 and 16 input rows, rows 8 to 15 are hidden and rows
        /// 0 to 7 stay visible. Rows at index 16 and above are not touched. Hidden rows still
        /// exist, so saving writes them back unchanged.
        /// </summary>
        private void SetVisiable()
        {
            for (int i = (int)BasicConfig.ModuleInfo.InChnnNum; i < 16; i++)
            {
                // The count check skips indexes past the end when the file has fewer rows than the
                // loop covers.
                if (dataGridView_Input.Rows.Count > i)
                {
                    dataGridView_Input.Rows[i].Visible = false;
                }
            }

            for (int i = (int)BasicConfig.ModuleInfo.OutChnnNum; i < 16; i++)
            {
                if (dataGridView_Output.Rows.Count > i)
                {
                    dataGridView_Output.Rows[i].Visible = false;
                }
            }
        }

		private void Form_Closed(object sender, FormClosedEventArgs e) {
			Dispose();
		}

		private DataSet _inData;
		private DataSet _outData;

		/// <summary>
		/// These names resolve under the config folder beside the executable. The two Def files
		/// hold the values that button_SetDefault_Click loads, while the other two are read at
		/// startup and overwritten on apply.
		/// </summary>
		private const string InFileName = "Ixdenex.InChannel.xml";
		private const string OutFileName = "Ixdenex.OutChannel.xml";
        private const string InDefFileName = "Ixdenex.In.Default.xml";
        private const string OutDefFileName = "Ixdenex.Out.Default.xml";

		private void LoadInData(string lclFileName) {
			_inData.ReadXml(lclFileName);
		}

		private void LoadOutData(string lclFileName) {
			_outData.ReadXml(lclFileName);
		}

		/// <summary>
		/// 加载表到Grid
		/// </summary>
		/// <param name="dv"></param>
		/// <param name="data"></param>
		private void LoadGridValuesFromTable(ref DataGridView dv, DataTable data) {
			string color;
			Color tempcolor;
			int rgb;
			// Each call creates one check-box column object and one color column object, so a
			// table is expected to hold one ChnIndex column, one Color column and one flag column.
			var dgvcLockedColumn = new DataGridViewCheckBoxColumn();
            DataGridViewTextBoxColumn dgvcLockedTextBoxColumnColumn;
			var dgvcLockedColorColumn = new ColorPickerColumn() { Name = "Color" };
			dv.SuspendLayout();
			// Grid columns are added in the table's column order, so index i below addresses the
			// same column in the row and in the grid.
			foreach (DataColumn col in data.Columns) {
                if (col.ColumnName == "Color")
                {
                    dv.Columns.Add(dgvcLockedColorColumn);
                }
                else if (col.ColumnName == "ChnIndex")
                {
                    dgvcLockedTextBoxColumnColumn = new DataGridViewTextBoxColumn() { Name = col.ColumnName };
                    dv.Columns.Add(new DataGridViewTextBoxColumn());
                }
                else
                {
                    dgvcLockedColumn.Name = col.ColumnName;
					dv.Columns.Add(dgvcLockedColumn);
				}
			}
            foreach (DataRow row in data.Rows)
            {
				int i = 0;
				// Rows.Add() appends an empty row and returns its index, and the cells below are
				// filled through that index.
				int ir = dv.Rows.Add();
				foreach (DataColumn col in data.Columns) {
					if (col.ColumnName == "Color") {
						color = row[i].ToString();
						// Hex text such as "ffff0000" parses to -65536, and FromArgb turns that
						// into opaque red. Text such as "Red" fails the hex parse and is looked up
						// by name instead. An unknown name gives a color whose ARGB components are
						// all zero.
						if (int.TryParse(color, System.Globalization.NumberStyles.HexNumber, null, out rgb)) {
							tempcolor = Color.FromArgb(rgb);
						}
						else {
							tempcolor = Color.FromName(color);
						}
                        dv.Rows[ir].Cells[i].Value = tempcolor;
                    }
                    else if (col.ColumnName == "ChnIndex")
                    {
                        dv.Rows[ir].Cells[i].Value = row[i];
                    }
                    else
                    {
                       // the display flag as a bool: the check box cell draws the file's text "True" unticked
                       dv.Rows[ir].Cells[i].Value = Convert.ToBoolean(row[i]);
                    }
                    // i advances once per table column, keeping row[i] and Cells[i] in step.
                    i=  ++i;
				}
			}
			dv.ResumeLayout();
		}

        /// <summary>
        /// 加载默认值表到Grid
        /// </summary>
        /// <param name="dv"></param>
        /// <param name="data"></param>
        private void LoadDefGridValuesFromTable(ref DataGridView dv, DataTable data)
        {
            string color;
            Color tempcolor;
            int rgb;
            var dgvcLockedColumn = new DataGridViewCheckBoxColumn();
            var dgvcLockedColorColumn = new ColorPickerColumn() { Name = "Color" };
            // No columns are added here: the rows fill the columns built at startup. The default
            // files must therefore list their columns in the same order as the live files.
            dv.SuspendLayout();
            foreach (DataRow row in data.Rows)
            {
                int i = 0;
                int ir = dv.Rows.Add();
                foreach (DataColumn col in data.Columns)
                {
                    if (col.ColumnName == "Color")
                    {
                        color = row[i].ToString();
                        if (int.TryParse(color, System.Globalization.NumberStyles.HexNumber, null, out rgb))
                        {
                            tempcolor = Color.FromArgb(rgb);
                        }
                        else
                        {
                            tempcolor = Color.FromName(color);
                        }
                        dv.Rows[ir].Cells[i].Value = tempcolor;
                    }
                    else if (col.ColumnName == "ChnIndex")
                    {
                        dv.Rows[ir].Cells[i].Value = row[i];
                    }
                    else
                    {
                        dv.Rows[ir].Cells[i].Value = Convert.ToBoolean(row[i]);
                    }
                    i = ++i;
                }
            }
            dv.ResumeLayout();
        }

        /// <summary>
        /// 设置表格样式
        /// </summary>
        /// <param name="outlookGrid1"></param>
        private void SetStyle(DataGridView outlookGrid1)
        {
            outlookGrid1.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            var dgvStyle = new DataGridViewCellStyle();
            dgvStyle.BackColor = SystemColors.Window;
            dgvStyle.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point,
                                ((byte)(0)));
            dgvStyle.ForeColor = SystemColors.ControlText;
            dgvStyle.SelectionBackColor = SystemColors.Highlight;
            dgvStyle.SelectionForeColor = SystemColors.HighlightText;
            dgvStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            outlookGrid1.DefaultCellStyle = dgvStyle;
            // One style object serves both normal and alternating rows, so every row looks the
            // same.
            outlookGrid1.AlternatingRowsDefaultCellStyle = dgvStyle;


            var dgvHeadStyle = new DataGridViewCellStyle
                                   {
                                       Alignment =
                                           DataGridViewContentAlignment.MiddleCenter,
                                       BackColor = SystemColors.Desktop,
                                       Font =
                                           new Font("Tahoma", 8.25F, FontStyle.Regular,
                                                    GraphicsUnit.Point, ((byte)(0))),
                                       ForeColor = SystemColors.WindowText,
                                       SelectionBackColor = SystemColors.Highlight,
                                       SelectionForeColor = SystemColors.HighlightText

                                   };
            outlookGrid1.RowHeadersDefaultCellStyle = dgvHeadStyle;

            outlookGrid1.GridColor = SystemColors.Control;
            outlookGrid1.RowTemplate.Height = 23;
            outlookGrid1.BackgroundColor = SystemColors.Window;
            outlookGrid1.CellBorderStyle = DataGridViewCellBorderStyle.SingleHorizontal;
            // This and the selection mode below override the designer's settings for these grids.
            outlookGrid1.RowHeadersVisible = false;
            outlookGrid1.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.
                DisableResizing;
            outlookGrid1.SelectionMode = DataGridViewSelectionMode.CellSelect;
            outlookGrid1.AllowUserToAddRows = false;
            outlookGrid1.AllowUserToDeleteRows = false;
            outlookGrid1.AllowUserToResizeRows = false;
            outlookGrid1.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));

        }

		/// <summary>
		/// 保存表格
		/// </summary>
		/// <param name="dv">表格</param>
		/// <param name="dataTableName">要保存的datatable的名称</param>
		/// <returns></returns>
		private DataTable SaveGridValuesToDataTable(DataGridView dv, string dataTableName) {
			// Every column of the result is a string and is named after its grid column. Colors
			// are stored as Color.Name: a color read from "ffff0000" saves as "ffff0000", and a
			// named color saves as its name, e.g. "Red". The hex-then-name parse on load reads
			// both forms back.
			DataColumn dcToInsert;
			var result = new DataTable(dataTableName);
			int colCount = dv.Columns.Count;
			int rowCount = dv.Rows.Count;
			for (int i = 0; i<colCount; i++) {
				dcToInsert = new DataColumn { DataType = Type.GetType("System.String")};
				dcToInsert.ColumnName = dv.Columns[i].Name;       
				result.Columns.Add(dcToInsert);
			}
			// All rows are copied, including those SetVisiable hid.
			for (int i = 0; i<rowCount; i++) {
				var drToInsert = result.NewRow();
                for (int j = 0; j < colCount; j++)
                {
					// The exact type check picks out the color-picker cells, whose Value is
					// unboxed as a Color.
					if (dv.Rows[i].Cells[j].GetType() == typeof(ColorPickerCell)) {
						var cellT = (ColorPickerCell)dv.Rows[i].Cells[j];
						var tmpcolor = (Color)dv.Rows[i].Cells[j].Value;
						drToInsert[j] = tmpcolor.Name;
					}
					else 
						drToInsert[j] = dv.Rows[i].Cells[j].Value;
				}
				result.Rows.Add(drToInsert);
			}
			return result;
		}

		/// <summary>
		/// The designer hides this button, so the output apply button is the one shown, and it
		/// saves both grids.
		/// </summary>
		private void btnApply_Input_Click(object sender, EventArgs e) {
			// Clearing first leaves the DataSet with only the new table. Adding a second table
			// named Config would clash, and Config is the name the constructor looks up on the
			// next start.
			_inData.Tables.Clear();
			DataTable inData = SaveGridValuesToDataTable(dataGridView_Input, "Config");
			_inData.Tables.Add(inData);
			_inData.WriteXml(System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "config", InFileName));
			// The rewritten DataSet is passed to the input collection view taken from
			// ViewCollection.
			var collection = ViewCollection.GetView<InputCollectionView>();
			collection.ReflashView(_inData);
		}

        /// <summary>
        /// 将已经加载到表格中的数据保存到xml配置文件中去
        /// 
        /// 注：新加的点击此处按钮时，当前的所有配置参数
        /// 存储到外置配置文件中，这样方便调试、运行
        /// 时可查看当前配置参数值或修改。
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
		private void btnApply_Output_Click(object sender, EventArgs e) {
			// The input grid is saved first with the same steps as btnApply_Input_Click, then the
			// output grid with its own file and view.
			_inData.Tables.Clear();
			DataTable inData = SaveGridValuesToDataTable(dataGridView_Input, "Config");
			_inData.Tables.Add(inData);
			_inData.WriteXml(System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "config", InFileName));
			var collection = ViewCollection.GetView<InputCollectionView>();
			collection.ReflashView(_inData);
			_outData.Tables.Clear();
			DataTable outData = SaveGridValuesToDataTable(dataGridView_Output, "Config");
			_outData.Tables.Add(outData);
			_outData.WriteXml(System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "config", OutFileName));
			var collection1 = ViewCollection.GetView<OutputCollectionView>();
			collection1.ReflashView(_outData);
		}

        /// <summary>
        /// 当前界面上所有参数数据恢复到默认值
        /// 
        /// 辅助功能：此功能用于恢复默认已经配置的参数，比
        /// 如当前运行时，界面Color颜色条发生改变，可用
        /// 此按钮进行还原。
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void button_SetDefault_Click(object sender, EventArgs e)
        {
            // Only rows are cleared. The columns built at startup stay and are refilled by
            // LoadDefGridValuesFromTable.
            dataGridView_Input.Rows.Clear();
            dataGridView_Output.Rows.Clear();
            // New DataSets keep ReadXml from appending the default rows to the current ones.
            _inData = new DataSet();
            _outData = new DataSet();
            LoadInData(System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "config", InDefFileName));
            LoadOutData(System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "config", OutDefFileName));
            DataTable inData = _inData.Tables["Config"];
            LoadDefGridValuesFromTable(ref dataGridView_Input, inData);
            DataTable outData = _outData.Tables["Config"];
            LoadDefGridValuesFromTable(ref dataGridView_Output, outData);

            // Newly added rows are visible, so the hiding runs again.
            SetVisiable();
            // Going through the apply handler copies the defaults over the live InChannel and
            // OutChannel files and refreshes both views. The handler ignores its arguments, so
            // null is passed.
            btnApply_Output_Click(null, null);
        }
	}
}
