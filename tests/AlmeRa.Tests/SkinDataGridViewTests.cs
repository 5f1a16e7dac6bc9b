using System;
using System.Linq;
using System.Drawing;
using System.Windows.Forms;
using skinLibrary;
using Xunit;

namespace AlmeRa.Tests
{
    public class SkinDataGridViewTests
    {
        /// <summary>A grid of 40 rows of 22 px and 6 columns of 100 px in a 300 x 200 control.</summary>
        internal static skinDataGridView ShownGrid(Form host)
        {
            var skin = new skinData();
            skin.VScrollBarSkinUp = skin.VScrollBarSkinDown = skin.VScrollBarSkinBottom = skin.VScrollBarSkinMiddle = new Bitmap(14, 14);
            skin.HScrollBarSkinUp = skin.HScrollBarSkinDown = skin.HScrollBarSkinBottom = skin.HScrollBarSkinMiddle = new Bitmap(14, 14);
            var grid = new skinDataGridView { Size = new Size(300, 200), Skin = skin };
            host.Controls.Add(grid);
            host.Show();
            for (int i = 0; i < 6; i++) grid.DataGrid.Columns.Add("c" + i, "c" + i);
            grid.DataGrid.RowTemplate.Height = 22;
            grid.RowCount = 40;
            return grid;
        }

        [Fact]
        public void MouseWheelScrollsTheGridThroughTheVerticalBar()
        {
            Ui.Run(() =>
            {
                using (var host = new Form())
                {
                    var grid = ShownGrid(host);
                    var bar = Reflect.Get<skinVScrollBar>(grid, "vscrollbar");
                    Assert.True(bar.Visible);
                    Assert.Equal(0, grid.DataGrid.FirstDisplayedScrollingRowIndex);

                    // Wheel towards the user: one arrow step down, a tenth of LargeChange.
                    grid.frmMouseScroll_MouseWheel(grid.DataGrid, new MouseEventArgs(MouseButtons.None, 0, 0, 0, -120));
                    int step = bar.LargeChange / 10;
                    Assert.Equal(step, bar.Value);
                    Assert.True(grid.DataGrid.FirstDisplayedScrollingRowIndex > 0);

                    // Wheel away from the user: back up, never below 0.
                    grid.frmMouseScroll_MouseWheel(grid.DataGrid, new MouseEventArgs(MouseButtons.None, 0, 0, 0, 120));
                    grid.frmMouseScroll_MouseWheel(grid.DataGrid, new MouseEventArgs(MouseButtons.None, 0, 0, 0, 120));
                    Assert.Equal(0, bar.Value);
                    Assert.Equal(0, grid.DataGrid.FirstDisplayedScrollingRowIndex);
                }
            });
        }

        [Fact]
        public void AGridHandedInTakesThePlaceOfTheOwnOneAndScrolls()
        {
            Ui.Run(() =>
            {
                using (var host = new Form())
                {
                    var grid = ShownGrid(host);
                    var own = grid.DataGrid;
                    var replacement = new DataGridView();
                    grid.DataGrid = replacement;
                    Assert.Contains(replacement, grid.Controls.Cast<Control>());
                    Assert.DoesNotContain(own, grid.Controls.Cast<Control>());

                    replacement.Columns.Add("c", "c");
                    replacement.RowTemplate.Height = 22;
                    grid.RowCount = 40;
                    grid.frmMouseScroll_MouseWheel(replacement, new MouseEventArgs(MouseButtons.None, 0, 0, 0, -120));
                    Assert.True(replacement.FirstDisplayedScrollingRowIndex > 0);
                }
            });
        }

        [Fact]
        public void BarRangesComeFromRowHeightsAndColumnWidths()
        {
            Ui.Run(() =>
            {
                using (var host = new Form())
                {
                    var grid = ShownGrid(host);
                    var dgv = grid.DataGrid;
                    var vertical = Reflect.Get<skinVScrollBar>(grid, "vscrollbar");
                    var horizontal = Reflect.Get<skinHScrollBar>(grid, "hscrollbar");
                    // The first pass sized the vertical range before the horizontal bar took its
                    // strip off the grid's height; the next one works from the final sizes.
                    Reflect.Call(grid, "refreshDataGridSize");

                    Assert.Equal(40 * 22, vertical.Maximum);
                    Assert.Equal(40 * 22 - (dgv.Height - dgv.ColumnHeadersHeight), vertical.LargeChange);
                    int widths = 0;
                    foreach (DataGridViewColumn column in dgv.Columns) widths += column.Width;
                    Assert.True(horizontal.Visible);
                    Assert.Equal(widths, horizontal.Maximum);
                    Assert.Equal(widths - (dgv.Width - dgv.RowHeadersWidth), horizontal.LargeChange);
                }
            });
        }

        [Theory]
        [InlineData(0, 0)]
        [InlineData(30, 1)]   // inside row 1, more than half of it still shown
        [InlineData(60, 3)]   // inside row 2, less than half of it still shown: the next row
        [InlineData(873, 39)]  // less than half of the last row shown: stays on the last row
        public void BarValuePicksTheFirstDisplayedRow(int value, int row)
        {
            Ui.Run(() =>
            {
                using (var host = new Form())
                {
                    var grid = ShownGrid(host);
                    Reflect.Get<skinVScrollBar>(grid, "vscrollbar").Value = value;
                    Reflect.Call(grid, "OnVScrollValueChange", null, EventArgs.Empty);
                    Assert.Equal(row, grid.DataGrid.FirstDisplayedScrollingRowIndex);
                }
            });
        }

        [Fact]
        public void ArrowStepsAreATenthOfLargeChangeWithinZeroAndLargeChange()
        {
            Ui.Run(() =>
            {
                var bar = new skinVScrollBar { LargeChange = 100 };
                int raised = 0;
                bar.ValueChanged += (sender, e) => raised++;
                bar.Value = 95;
                bar.OnScrollKeyUp();
                Assert.Equal(100, bar.Value);
                bar.OnScrollKeyDown();
                Assert.Equal(90, bar.Value);
                bar.Value = 5;
                bar.OnScrollKeyDown();
                Assert.Equal(0, bar.Value);
                Assert.Equal(3, raised);

                bar.LargeChange = 5;
                bar.OnScrollKeyUp();
                Assert.Equal(1, bar.Value);
            });
        }

        /// <summary>
        /// skinHScrollBar reads where the pointer is. Its arrows take the same steps; its thumb is
        /// grabbed where it is drawn, its image's width, whatever LargeChange and Maximum are, and
        /// keeps the point grabbed under the pointer while dragged.
        /// </summary>
        [Fact]
        public void HorizontalArrowClicksStepWithinZeroAndLargeChangeAndTheDrawnThumbDrags()
        {
            Ui.Run(() =>
            {
                using (var host = new Form())
                {
                    var skin = new skinData();
                    skin.HScrollBarSkinUp = skin.HScrollBarSkinDown = skin.HScrollBarSkinBottom = skin.HScrollBarSkinMiddle = new Bitmap(14, 14);
                    var bar = new skinHScrollBar { Skin = skin, Width = 200, Maximum = 10000, LargeChange = 100 };
                    host.Controls.Add(bar);
                    host.Show();
                    Action<int> clickAt = x =>
                    {
                        Cursor.Position = bar.PointToScreen(new Point(x, 7));
                        Reflect.Call(bar, "OnMouseDown", new MouseEventArgs(MouseButtons.Left, 1, x, 7, 0));
                        Reflect.Call(bar, "OnMouseUp", new MouseEventArgs(MouseButtons.Left, 1, x, 7, 0));
                    };
                    bar.Value = 95;
                    clickAt(195);
                    Assert.Equal(100, bar.Value);
                    clickAt(5);
                    Assert.Equal(90, bar.Value);
                    bar.Value = 3;
                    clickAt(5);
                    Assert.Equal(0, bar.Value);

                    // The 158 px track puts the thumb's left edge at 14 + 79 = 93; it is held 11 px in.
                    bar.Value = 50;
                    Cursor.Position = bar.PointToScreen(new Point(104, 7));
                    Reflect.Call(bar, "OnMouseDown", new MouseEventArgs(MouseButtons.Left, 1, 104, 7, 0));
                    Reflect.Call(bar, "OnMouseMove", new MouseEventArgs(MouseButtons.Left, 0, 150, 7, 0));
                    Reflect.Call(bar, "OnMouseUp", new MouseEventArgs(MouseButtons.Left, 1, 150, 7, 0));
                    // Left edge at 150 - 11 = 139, 125 px into the track: 125 / 158 of LargeChange.
                    Assert.Equal(79, bar.Value);
                }
            });
        }
    }
}
