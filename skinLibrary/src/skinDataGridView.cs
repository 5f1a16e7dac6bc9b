/*
 * Hosts a DataGridView with its native scroll bars turned off and drives it from a pair of skinned
 * scroll bars laid along the right and bottom edges. refreshDataGridSize is the hub: every grid
 * size or selection event, a resize, a new grid or a new row count leads back to it. It sums row
 * heights and column widths, decides which bars show, resizes the grid around them and resets each
 * bar's range and position. Moving a bar goes the other way: the vertical bar's pixel value is
 * turned into a first displayed row, and the horizontal value is used as the grid's pixel offset.
 * The mouse wheel over the grid is forwarded to the vertical bar.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace skinLibrary
{
    /// <summary>
    /// The grid sits 2 px in from the top-left corner, and each skinned bar takes a 14 px strip.
    /// </summary>
    public class skinDataGridView : UserControl
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // skinDataGridView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Name = "skinDataGridView";
            this.ResumeLayout(false);
        }

        #region skin

        /// <summary>
        /// Setting this also passes the skin on to both scroll bars, so assign it after
        /// construction for the bars to pick it up.
        /// </summary>
        public skinData Skin
        {
            set { m_skin = value; if (vscrollbar != null) vscrollbar.Skin = m_skin; if (hscrollbar != null) hscrollbar.Skin = m_skin; ;}
            get { return m_skin; }
        }

        /// <summary>
        /// A new grid takes the place of the current one: shown in its place without its native
        /// bars, with the same events recomputing the skinned bars.
        /// </summary>
        public System.Windows.Forms.DataGridView DataGrid
        {
            get { return m_datagridview;}
            set
            {
                this.Controls.Remove(m_datagridview);
                m_datagridview = value;
                // The native bars must stay off, because scrolling is driven only through the
                // skinned bars.
                m_datagridview.ScrollBars = System.Windows.Forms.ScrollBars.None;
                // Uses the same 2 px inset as the grid built in the constructor.
                m_datagridview.Location = new Point(2, 2);
                m_datagridview.SelectionChanged += new EventHandler(OnDataGridSelectionChanged);
                m_datagridview.ColumnWidthChanged += new DataGridViewColumnEventHandler(OnDataGridColumnWidthChanged);
                m_datagridview.RowHeightChanged += new DataGridViewRowEventHandler(OnDataGridRowHeightChanged);
                m_datagridview.ColumnHeadersHeightChanged += new EventHandler(OnDataGridColumnHeadersHeightChanged);
                m_datagridview.RowHeadersWidthChanged += new EventHandler(OnDataGridRowHeadersWidthChanged);
                // The same handlers the constructor wires to its own grid, so a replacement grid
                // keeps the bars in step.
                m_datagridview.MouseWheel += frmMouseScroll_MouseWheel;
                this.Controls.Add(m_datagridview);
                // Sizes the new grid and sets the bars for its current rows and columns.
                refreshDataGridSize();
            }
        }

        #endregion

        #region 属性
        public int RowCount
        {
            get { return m_datagridview.RowCount; }
            // Zero or negative values are ignored; a positive count resizes the grid and
            // recomputes the bars.
            set { if (value > 0) {m_datagridview.RowCount = value; refreshDataGridSize();} }
        }
        #endregion

        #region 字段
        private Rectangle m_scale9Grid;
        private skinData m_skin = null;

        /// <summary>
        /// Created once in the constructor and never replaced, so the Skin setter and
        /// refreshDataGridSize can rely on them.
        /// </summary>
        private skinVScrollBar vscrollbar;
        private skinHScrollBar hscrollbar;
        private System.Windows.Forms.DataGridView m_datagridview;
        #endregion

        #region 构造函数
        /// <summary>
        /// Lays out bars and grid from the control's size at construction; refreshDataGridSize
        /// redoes the layout on every later resize.
        /// </summary>
        public skinDataGridView()
        {
            this.m_scale9Grid = new Rectangle(5, 5, 90, 90);
            this.InitializeComponent();

            // 创建滚动条
            this.vscrollbar = new skinVScrollBar();
            // The vertical bar fills the right 14 px strip and stops 14 px short of the bottom,
            // leaving the corner for the horizontal bar.
            this.vscrollbar.Left = this.Width - 14;
            this.vscrollbar.Height = this.Height - 14;
            this.vscrollbar.ValueChanged += new EventHandler(OnVScrollValueChange);
            this.Controls.Add(this.vscrollbar);

            // 创建滚动条
            this.hscrollbar = new skinHScrollBar();
            this.hscrollbar.Left = 0;
            this.hscrollbar.Top = this.Height - 14;
            this.hscrollbar.Width = this.Width - 14;
            this.hscrollbar.ValueChanged += new EventHandler(OnHScrollValueChange);
            this.Controls.Add(this.hscrollbar);

            // datagrid
            m_datagridview = new DataGridView();
            m_datagridview.ScrollBars = System.Windows.Forms.ScrollBars.None;
            m_datagridview.Left = 2;
            m_datagridview.Top = 2;
            // 18 = 2 px inset plus the 14 px bar plus 2 px spare on the far side.
            m_datagridview.Width = this.Width - 18;
            m_datagridview.Height = this.Height - 18;
            m_datagridview.SelectionChanged += new EventHandler(OnDataGridSelectionChanged);
            m_datagridview.ColumnWidthChanged += new DataGridViewColumnEventHandler(OnDataGridColumnWidthChanged);
            m_datagridview.RowHeightChanged += new DataGridViewRowEventHandler(OnDataGridRowHeightChanged);
            m_datagridview.ColumnHeadersHeightChanged += new EventHandler(OnDataGridColumnHeadersHeightChanged);
            m_datagridview.RowHeadersWidthChanged += new EventHandler(OnDataGridRowHeadersWidthChanged);
            this.Controls.Add(m_datagridview);

            m_datagridview.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            // With no placeholder new row, the summed row heights match the real rows only.
            m_datagridview.AllowUserToAddRows = false;
            m_datagridview.EnableHeadersVisualStyles = false;
            m_datagridview.BorderStyle = System.Windows.Forms.BorderStyle.None;
            m_datagridview.BackgroundColor = Color.FromArgb(240, 250, 255);
            m_datagridview.RowHeadersWidth = 25;

            m_datagridview.ColumnHeadersDefaultCellStyle.BackColor = Color.FromArgb(181, 207, 231);
            m_datagridview.RowHeadersDefaultCellStyle.BackColor = Color.FromArgb(181, 207, 231);
            m_datagridview.RowHeadersDefaultCellStyle.SelectionBackColor = Color.FromArgb(181, 207, 231);
            m_datagridview.RowHeadersDefaultCellStyle.SelectionForeColor = Color.Black;
            m_datagridview.RowsDefaultCellStyle.SelectionBackColor = Color.FromArgb(255, 192, 128);
            // Starts with one row, so the grid is not empty before any data arrives.
            m_datagridview.RowCount = 1;
            this.BackColor = Color.White;
            m_datagridview.MouseWheel += frmMouseScroll_MouseWheel;
        }
        #endregion

        public void frmMouseScroll_MouseWheel(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            // A positive wheel delta goes to OnScrollKeyDown and any other delta to OnScrollKeyUp
            // on the vertical bar.
            if (e.Delta > 0)
            {
                vscrollbar.OnScrollKeyDown();
            }
            else
            {
                vscrollbar.OnScrollKeyUp();
            }
        }

        #region 事件响应
        /// <summary>
        /// Turns the bar's pixel value into a row index by walking the cumulative row heights.
        /// Example with 22 px rows: at value 50 the totals run 22, 44, 66, so row 2 is hit;
        /// (66-50)/22 = 0.73 rounds to 1 and row 2 is shown. At value 60, (66-60)/22 = 0.27 rounds
        /// to 0, so row 3 is shown instead.
        /// </summary>
        private void OnVScrollValueChange(object sender, System.EventArgs e)
        {
            int curValue = vscrollbar.Value;
            int RowIndex = 0;
            int nTotalHeight = 0;
            for (int i = 0; i < m_datagridview.RowCount; i++)
            {
                nTotalHeight = nTotalHeight + m_datagridview.Rows[i].Height;
                if (curValue < nTotalHeight)
                {
                    RowIndex = i;
                    // If less than about half of the hit row is still visible, the next row is
                    // chosen. Math.Round rounds an exact half to even, so 0.5 also advances.
                    if (Math.Round((float)(nTotalHeight - curValue) / (float)m_datagridview.Rows[i].Height) == 0)
                        RowIndex++;
                    break;
                }
            }
            // Keeps the index within the rows, falling back to the last row.
            if (RowIndex < m_datagridview.Rows.Count)
                m_datagridview.FirstDisplayedScrollingRowIndex = RowIndex;
            else
                m_datagridview.FirstDisplayedScrollingRowIndex = m_datagridview.Rows.Count - 1;
        }

        private void OnHScrollValueChange(object sender, System.EventArgs e)
        {
            int curValue = hscrollbar.Value;
            // The bar's value is used as the grid's horizontal pixel offset, matching the
            // column-width total that refreshDataGridSize sets as its maximum.
            m_datagridview.HorizontalScrollingOffset = curValue;
        }

        /// <summary>
        /// The vertical step runs first because it sets the grid's width, and the horizontal test
        /// then measures against that width. The horizontal step can in turn shorten the vertical
        /// bar when both bars are visible.
        /// </summary>
        private void refreshDataGridSize()
        {
            int height = 0;
            if (m_datagridview != null)
            {
                int heighttmp = 0;
                for (int i = 0; i < m_datagridview.RowCount; i++)
                {
                    heighttmp += m_datagridview.Rows[i].Height;
                }

                // The visible row area is the grid height minus the column header height.
                if (heighttmp > m_datagridview.Height - m_datagridview.ColumnHeadersHeight)
                {
                    vscrollbar.Visible = true;
                    if (vscrollbar != null)
                    {
                        vscrollbar.Left = this.Width - 14;
                        vscrollbar.Height = this.Height;
                        // Narrows the grid to leave room for the 14 px bar.
                        m_datagridview.Width = this.Width - 18;
                    }
                }
                else
                {
                    vscrollbar.Visible = false;
                    // Without the bar, the grid spans the width less the 2 px insets.
                    m_datagridview.Width = this.Width - 4;
                }
                height = heighttmp;
            }

            // The bar's value is the pixel top of the first displayed row, found by summing the
            // heights of the rows above it.
            if (height > 0 && vscrollbar.Visible == true)
            {
                int CurrentTop = 0;
                if (m_datagridview.FirstDisplayedCell != null)
                {
                    for (int i = 0; i < m_datagridview.FirstDisplayedCell.RowIndex; i++)
                    {
                        CurrentTop += m_datagridview.Rows[i].Height;
                    }
                }

                int Value = CurrentTop;
                int Maximum = height;
                int Solid = m_datagridview.Height - m_datagridview.ColumnHeadersHeight;
                if (Maximum > Solid)
                {
                    vscrollbar.Maximum = Maximum;
                    vscrollbar.Minimum = 0;
                    // Maximum is the full content height and LargeChange is the overflow beyond
                    // the visible area. Example: 10 rows of 22 px give 220, and a 200 px grid with
                    // a 23 px header leaves 177, so LargeChange = 43.
                    vscrollbar.LargeChange = Maximum - Solid;
                    // LargeChange equals Maximum - Solid, so this ratio always works out to 1.
                    vscrollbar.SmallChange = (int)((float)vscrollbar.LargeChange / (float)(Maximum - Solid));
                    vscrollbar.Value = Value;
                }
                else
                {

                    // A zeroed range means there is nothing to scroll.
                    vscrollbar.Maximum = 0;
                    vscrollbar.Minimum = 0;
                    vscrollbar.LargeChange = 0;
                    vscrollbar.SmallChange = 0;
                    vscrollbar.Value = 0;
                }
            }

            int width = 0;
            if (m_datagridview != null)
            {
                int widthtmp = 0;
                for (int i = 0; i < m_datagridview.ColumnCount; i++)
                {
                    widthtmp += m_datagridview.Columns[i].Width;
                }
                // Columns are measured against the grid width minus the row header width,
                // mirroring the vertical test.
                if (widthtmp > m_datagridview.Width- m_datagridview.RowHeadersWidth)
                {
                    hscrollbar.Visible = true;
                    if (hscrollbar != null)
                    {
                        hscrollbar.Top = this.Height - 14;
                        // When both bars show, each stops 14 px short of the other so they meet at
                        // the bottom-right corner.
                        if (vscrollbar.Visible == true)
                        {
                            hscrollbar.Width = this.Width - 14;
                            vscrollbar.Height = this.Height - 14;
                        }
                        else
                        {
                            hscrollbar.Width = this.Width;
                        }
                        // Shortens the grid to make room for the horizontal bar.
                        m_datagridview.Height = this.Height - 20;
                    }
                }
                else
                {
                    hscrollbar.Visible = false;
                    // Without a horizontal bar, the grid spans the height less the 2 px insets.
                    m_datagridview.Height = this.Height-4;
                }
                width = widthtmp;
            }

            if (width > 0 && hscrollbar.Visible == true)
            {
                int nCurrentLeft = 0;
                int nStartColumnIndex = 0;
                if (m_datagridview.FirstDisplayedCell != null)
                {
                    nStartColumnIndex = m_datagridview.FirstDisplayedCell.ColumnIndex;
                    for (int i = 0; i < nStartColumnIndex; i++)
                    {
                        nCurrentLeft += m_datagridview.Columns[i].Width;
                    }
                }

                int curValue = nCurrentLeft;
                int curMaximum = width;
                // The same range scheme as the vertical bar, in pixels of column width, with the
                // value set to the left edge of the first displayed column.
                int solidSize = m_datagridview.Width - m_datagridview.RowHeadersWidth;
                if (curMaximum > solidSize)
                {
                    hscrollbar.Maximum = curMaximum;
                    hscrollbar.Minimum = 0;
                    hscrollbar.LargeChange = curMaximum - solidSize;
                    hscrollbar.SmallChange = (int)((float)hscrollbar.LargeChange / (float)(curMaximum - solidSize));
                    hscrollbar.Value = curValue;
                }
                else
                {

                    hscrollbar.Maximum = 0;
                    hscrollbar.Minimum = 0;
                    hscrollbar.LargeChange = 0;
                    hscrollbar.SmallChange = 0;
                    hscrollbar.Value = 0;
                }
            }
        }

        private void OnDataGridRowHeadersWidthChanged(object sender, System.EventArgs e)
        {
            refreshDataGridSize();
        }

        private void OnDataGridColumnWidthChanged(object sender, System.Windows.Forms.DataGridViewColumnEventArgs e)
        {
            refreshDataGridSize();
        }

        private void OnDataGridColumnHeadersHeightChanged(object sender, System.EventArgs e)
        {
            refreshDataGridSize();
        }

        private void OnDataGridRowHeightChanged(object sender, System.Windows.Forms.DataGridViewRowEventArgs e)
        {
            refreshDataGridSize();
        }

        /// <summary>
        /// A selection change can scroll the grid, so the bars are recomputed to follow the first
        /// displayed cell.
        /// </summary>
        private void OnDataGridSelectionChanged(object sender, System.EventArgs e)
        {
            refreshDataGridSize();
        }

        /// <summary>
        /// The base handler runs first, then the grid and bars are laid out again for the new size.
        /// </summary>
        protected override void OnResize(System.EventArgs e)
        {
            base.OnResize(e);
            refreshDataGridSize();
        }

        protected override void OnPaint(System.Windows.Forms.PaintEventArgs e)
        {
            base.OnPaint(e);

            int w = this.Width;
            int h = this.Height;
            if (m_skin == null) return;
        }
        #endregion
    }
}
