/*
 * Implements ITextChangeType so that text changes can be labelled with a key and a description.
 * TextControl.AddText uses the parameterless form, whose defaults are "text" and "line".
 */
namespace TxtEditor
{
    using System;
    using ActiproSoftware.Text;

    public class Text : ITextChangeType
    {
        private String myKey = "text";
        private String myDescription = "line";

        public Text()
        {

        }

        public Text(String aKey, String aDescription)
        {
            myKey = aKey;
            myDescription = aDescription;
        }

        public string Key
        {
            get { return myKey; }
        }

        public string Description
        {
            get { return myDescription; }
        }
    }
}
