using System.Windows.Forms;

namespace IS.DaldeNia.UI.NSI.CYNODOR
{
    /// <summary>
    /// Окно хода загрузки запросов ФССП: файлы (первая строка) и запросы файла (вторая строка)
    /// </summary>
    public class CYNODORProgressBarForm : Form
    {
        private readonly Label _firstLabel = new Label { Left = 12, Top = 12, Width = 360 };
        private readonly ProgressBar _firstProgressBar = new ProgressBar { Left = 12, Top = 36, Width = 360 };
        private readonly Label _secondLabel = new Label { Left = 12, Top = 68, Width = 360 };
        private readonly ProgressBar _secondProgressBar = new ProgressBar { Left = 12, Top = 92, Width = 360 };

        public CYNODORProgressBarForm()
        {
            Text = "Загрузка запросов ФССП";
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterScreen;
            ControlBox = false;
            ClientSize = new System.Drawing.Size(384, 128);
            Controls.AddRange(new Control[] { _firstLabel, _firstProgressBar, _secondLabel, _secondProgressBar });
        }

        /// <summary>
        /// Текст первой строки (файлы)
        /// </summary>
        public void setFirstLabel(string text)
        {
            _firstLabel.Text = text;
            Application.DoEvents();
        }

        /// <summary>
        /// Текст второй строки (запросы файла)
        /// </summary>
        public void setSecondLabel(string text)
        {
            _secondLabel.Text = text;
            Application.DoEvents();
        }

        /// <summary>
        /// Ход по файлам в процентах
        /// </summary>
        public void setFirstProgressBar(int value)
        {
            _firstProgressBar.Value = value;
            Application.DoEvents();
        }

        /// <summary>
        /// Ход по запросам файла в процентах
        /// </summary>
        public void setSecondProgressBar(int value)
        {
            _secondProgressBar.Value = value;
            Application.DoEvents();
        }
    }
}
