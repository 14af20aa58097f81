/*
 * Shows step words as numbered text joined by arrows, and selects the leading span for the steps
 * reached so far. StepWords rebuilds the text and resets to step one. Step only recomputes the
 * selection from those same words, so it relies on StepWords being set first.
 */
using System.Windows.Forms;
using System.Drawing;

namespace VelreTec.CustomView
{
    public class StepColorTextBox : RichTextBox
    {
        private int _step = 0;
        private string[] _stepWords = new string[] { "步骤:" };

        /// <summary>
        /// Length of the selection that starts at 0; it is -1 after StepWords is set to null, and
        /// the text is left unchanged in that case.
        /// </summary>
        private int StepSelectedIndex = -1;

        public Color StepAlreadyColor { get; set; } = Color.Blue;

        public Color StepNotColor { get; set; } = Color.Gray;

        public StepColorTextBox():base()
        {

        }

        public string[] StepWords
        {
            get
            {
                return _stepWords;
            }
            set
            {
                _stepWords = value;
                if (_stepWords == null)
                {
                    StepSelectedIndex = -1;
                    return;
                }
                string allWord = "";
                int i = 0;
                // Every word except the last gets a trailing arrow; the last is appended after the
                // loop using the final value of i.
                for (int iMax = _stepWords.Length; i < iMax - 1; i++)
                {
                    allWord += (i + 1) + ". " + _stepWords[i] + " -> ";
                }
                allWord += (i + 1) + ". " + _stepWords[i];
                Text = allWord;
                _step = 1;
                // Covers "1. " and the first word, plus " -> " when more steps follow: {"ab","cd"}
                // gives 2 + 7 = 9, {"only"} gives 4 + 3 = 7.
                StepSelectedIndex = _stepWords[0].Length + (_stepWords.Length > 1 ? 7 : 3);//宽7为"1.->"的长度，"->"可减少至2宽
                Select(0, StepSelectedIndex);
            }
        }

        public int Step
        {
            get
            {
                return _step;
            }
            set
            {
                _step = value;
                StepSelectedIndex = 0;
                // Each reached step adds its word length plus 7, so {"ab","cd"} with Step 1
                // selects 9 characters, and Step 0 selects none.
                for (int i = 0, iMax = _stepWords.Length; i < _step && i < iMax; i++)
                {
                    StepSelectedIndex += _stepWords[i].Length + 7;
                }
                Select(0, StepSelectedIndex);
            }
        }
    }
}
