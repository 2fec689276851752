/*
 * A plain holder pairing a completion entry's text with the description shown alongside it in the
 * completion list.
 */
namespace TxtEditor
{
    public class DIN66025CompletionElement
    {
        public DIN66025CompletionElement(string aText, string aDescription)
        {
            this.Text = aText;
            this.Description = aDescription;
        }

        public string Text
        {
            get;
            set;
        }

        public string Description
        {
            get;
            set;
        }
    }
}
