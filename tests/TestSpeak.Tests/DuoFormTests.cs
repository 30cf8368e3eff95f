/*
 * Checks that the main form's input button opens DuoForm, and that pressing its button2 after
 * putting text in textYomiage gives the expected message for each case: text with no page, the
 * first page only, or the first page followed by the last page.
 */
namespace TestSpeak.Tests
{
    using System;
    using System.Windows.Forms;
    using Xunit;

    public class DuoFormTests
    {
        private const string FirstPage = "Take it easy. I can assure you that everything will turn out fine";
        private const string LastPage = "Go easy on Bob. You know, he's been going through a rough period recently.";

        [Theory]
        [InlineData("Hello", "Duoのページが全くコピーされていません")]
        [InlineData(FirstPage, "Duoの最後のページまでコピーされていません")]
        [InlineData(FirstPage + "\r\n" + LastPage, "実験")]
        public void InputOpensDuoFormWhoseSakuseiTellsHowMuchWasPasted(string pasted, string message)
        {
            FormMain main = Ui.OpenMain();
            string shown = null;
            Ui.WhileOpen("DuoForm", () => Ui.Click(main, "buttonCellInput"), duo =>
            {
                duo.Controls["textYomiage"].Text = pasted;
                shown = Ui.MessageOf(() => ((Button)duo.Controls["button2"]).PerformClick());
            });
            // Closing runs FormClosing, which writes the table back to the database.
            main.Close();
            Assert.Equal(message, shown);
        }
    }
}
