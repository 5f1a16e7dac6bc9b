using System;
using System.Drawing;
using System.Windows.Forms;
using skinLibrary;
using Xunit;

namespace AlmeRa.Tests
{
    /// <summary>skinLibrary: the skinned text box and combo box keep to their size and skin.</summary>
    public class SkinControlTests
    {
        [Fact]
        public void TextBoxFollowsItsWidthAndComboBoxPaintsWithoutItsStateBitmap()
        {
            Ui.Run(() =>
            {
                using (var host = new Form())
                {
                    // The inner text box keeps its 3 px margins when the width is set afterwards.
                    var box = new skinTextbox { Width = 200 };
                    host.Controls.Add(box);
                    Assert.Equal(194, Reflect.Get<TextBox>(box, "m_textBox").Width);

                    // A skin without the unfocused combo box bitmap leaves the native look.
                    var combo = new skinComboBox();
                    host.Controls.Add(combo);
                    host.Show();
                    combo.Skin = new skinData { ComboBoxSkinSelected = new Bitmap(40, 21) };
                    Reflect.Call(combo, "WndProc", Message.Create(combo.Handle, 0xF, IntPtr.Zero, IntPtr.Zero));
                }
            });
        }
    }
}
