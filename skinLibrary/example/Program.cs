/*
 * Draws a complete skin out of solid rectangles, builds a skinBaseForm with it, and puts the
 * library's controls on that form so their look and behaviour can be checked by hand. DrawSkin
 * runs first because most controls take the same skinData through their Skin property. Place
 * positions a control, adds it to a parent and hands it back with its own type, so properties can
 * still be set on it afterwards.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using skinLibrary;

namespace SkinExample
{
    /// <summary>
    /// Shows every public control of skinLibrary on a skinBaseForm, with a skinData whose bitmaps
    /// are drawn here as plain coloured shapes.
    /// </summary>
    static class Program
    {
        /// <summary>
        /// Fills the bitmap and draws a one-pixel border inside it; the width - 1 and height - 1
        /// keep the right and bottom edges on the bitmap. The caller owns the result and must not
        /// dispose it while a control draws with it.
        /// </summary>
        static Bitmap Box(int width, int height, Color fill, Color border)
        {
            var bitmap = new Bitmap(width, height);
            using (var g = Graphics.FromImage(bitmap))
            using (var pen = new Pen(border))
            {
                g.Clear(fill);
                g.DrawRectangle(pen, 0, 0, width - 1, height - 1);
            }
            return bitmap;
        }

        /// <summary>
        /// Every bitmap is sized for the control that draws it, because the controls read their
        /// sizes from these bitmaps.
        /// </summary>
        static skinData DrawSkin()
        {
            Color line = Color.SteelBlue;
            var skin = new skinData();
            // The form bitmap is 200 by 195, with a 25-pixel strip filled at the top to serve as
            // the title band.
            var form = Box(200, 195, Color.AliceBlue, line);
            using (var g = Graphics.FromImage(form)) g.FillRectangle(Brushes.SteelBlue, 0, 0, 200, 25);
            skin.FormSkin = form;
            // Grid 10,25,180,145 has its right edge at 190 and its bottom at 170, so the side
            // bands are 10 pixels wide and the top and bottom bands 25 high; the top of 25 becomes
            // skinBaseForm.CaptionHeight, matching the strip filled above.
            skin.FormScale9Grid = new Rectangle(10, 25, 180, 145);
            skin.ButtonSkin = Box(40, 21, Color.LightSteelBlue, line);
            skin.ButtonSkinOver = Box(40, 21, Color.LightCyan, line);
            skin.ButtonSkinDown = Box(40, 21, Color.SkyBlue, line);
            skin.ButtonLeftWidth = skin.ButtonRightWidth = 5;
            // Normal, over and down share one bitmap, so these buttons do not change on hover or
            // press; 25 by 20 is also the size skinBaseForm gives its title buttons.
            skin.MinimizeButtonSkin = skin.MinimizeButtonSkinOver = skin.MinimizeButtonSkinDown = Box(25, 20, Color.CornflowerBlue, Color.White);
            skin.MaximizeButtonSkin = skin.MaximizeButtonSkinOver = skin.MaximizeButtonSkinDown = Box(25, 20, Color.RoyalBlue, Color.White);
            // skinBaseForm shows this bitmap, as button type 4, while the window is maximized.
            skin.MaxedButtonSkin = skin.MaxedButtonSkinOver = skin.MaxedButtonSkinDown = Box(25, 20, Color.MediumPurple, Color.White);
            skin.CloseButtonSkin = skin.CloseButtonSkinOver = skin.CloseButtonSkinDown = Box(25, 20, Color.IndianRed, Color.White);
            skin.CheckBoxSize = 13;
            skin.CheckBoxSkin = Box(13, 13, Color.White, line);
            skin.CheckBoxSkinSelected = Box(13, 13, Color.SteelBlue, line);
            skin.ComboBoxSkin = Box(60, 21, Color.White, line);
            skin.ComboBoxSkinSelected = Box(60, 21, Color.LightCyan, line);
            skin.ComboxBoxLeftWidth = skin.ComboxBoxRightWidth = 3;
            skin.TextBoxSkin = Box(60, 21, Color.White, line);
            skin.TextBoxSkinEnter = Box(60, 21, Color.LightYellow, Color.Orange);
            skin.TextBoxLeftWidth = skin.TextBoxRightWidth = 3;
            skin.TabControlSkin = Box(60, 60, Color.Lavender, line);
            skin.TabControlScale9Grid = new Rectangle(5, 5, 50, 50);
            // All scroll bar parts are 14 pixels, and skinVScrollBar takes its width from the up
            // arrow, so the bars come out 14 wide.
            skin.HScrollBarSkinUp = skin.VScrollBarSkinUp = Box(14, 14, Color.SteelBlue, Color.White);
            skin.HScrollBarSkinDown = skin.VScrollBarSkinDown = Box(14, 14, Color.SteelBlue, Color.White);
            skin.HScrollBarSkinBottom = skin.VScrollBarSkinBottom = Box(14, 14, Color.Gainsboro, Color.Gainsboro);
            skin.HScrollBarSkinMiddle = skin.VScrollBarSkinMiddle = Box(14, 14, Color.CornflowerBlue, Color.Navy);
            return skin;
        }

        /// <summary>
        /// The constraint lets the call return a skinComboBox or a skinTabControl typed as such, so
        /// Items or TabPages can be used without a cast.
        /// </summary>
        static T Place<T>(Control parent, T control, int x, int y, int width, int height) where T : Control
        {
            control.SetBounds(x, y, width, height);
            parent.Controls.Add(control);
            return control;
        }

        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            skinData skin = DrawSkin();
            // Setting Skin lays the title buttons out at the top right of the 760 by 520 client
            // area; BackColor matches the skin fill.
            var form = new skinBaseForm { Text = "skinLibrary example", ClientSize = new Size(760, 520), Skin = skin, BackColor = Color.AliceBlue };

            // Types 0 to 4; x steps by 90 from 20, so type 4 sits at 380, and only type 0 is 80
            // wide while the others are 25, the size of a title button.
            for (byte type = 0; type <= 4; type++)
            {
                Place(form, new skinButton { Skin = skin, ButtonType = type, Text = "类型 " + type }, 20 + type * 90, 40, type == 0 ? 80 : 25, 21);
            }
            // skinImageButton is not given the skinData; its three states come from the separate
            // bitmaps set just below.
            var image = Place(form, new skinImageButton(), 480, 35, 64, 32);
            image.BGImage = Box(64, 32, Color.LightSteelBlue, Color.SteelBlue);
            image.BGImageOver = Box(64, 32, Color.LightCyan, Color.SteelBlue);
            image.BGImageClick = Box(64, 32, Color.SteelBlue, Color.Navy);

            Place(form, new skinCheckBox { Skin = skin, Text = "skinCheckBox", Checked = true }, 20, 80, 140, 22);
            var combo = Place(form, new skinComboBox { Skin = skin }, 170, 80, 140, 22);
            combo.Items.AddRange(new object[] { "一", "二", "三" });
            combo.SelectedIndex = 0;
            Place(form, new skinTextbox { Skin = skin, Text = "skinTextbox" }, 320, 80, 140, 22);
            Place(form, new skinLabel { Skin = skin, Text = "skinLabel" }, 480, 80, 120, 22);

            var tabs = Place(form, new skinTabControl { Skin = skin }, 20, 115, 340, 120);
            tabs.TabPages.Add("第一页");
            tabs.TabPages.Add("第二页");
            var group = Place(form, new skinGroupBox { Text = "skinGroupBox" }, 380, 115, 170, 120);
            Place(group, new Label { Text = "in a group box" }, 10, 25, 140, 20);
            var panel = Place(form, new skinPanel(), 570, 115, 170, 120);
            Place(panel, new Label { Text = "in a skinPanel" }, 10, 10, 140, 20);

            // Value is set after the initializer has given Skin, Maximum and LargeChange, so the
            // thumb is placed with the images already present.
            var bar = Place(form, new skinHScrollBar { Skin = skin, Maximum = 200, LargeChange = 100 }, 20, 250, 720, 14);
            bar.Value = 0;

            // Skin is set after Place here, once the grid is on the form.
            var grid = Place(form, new skinDataGridView(), 20, 280, 720, 220);
            grid.Skin = skin;
            // Columns are added to the grid exposed by DataGrid before any rows exist.
            for (int column = 0; column < 10; column++) grid.DataGrid.Columns.Add("c" + column, "列 " + column);
            // RowCount comes first so Rows[0] to Rows[49] exist when the loop below fills them.
            grid.RowCount = 50;
            for (int row = 0; row < 50; row++)
            {
                // Each cell shows its row and column, for example "3,7".
                for (int column = 0; column < 10; column++) grid.DataGrid.Rows[row].Cells[column].Value = row + "," + column;
            }

            Application.Run(form);
        }
    }
}
