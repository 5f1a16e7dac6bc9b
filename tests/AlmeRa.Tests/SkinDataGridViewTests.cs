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
    }
}
