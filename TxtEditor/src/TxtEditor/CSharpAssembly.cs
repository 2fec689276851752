namespace TxtEditor
{
    using System;

    /// <summary>
    /// Wraps one CSharpProjectAssembly whose references are only added when the property is first
    /// read.
    /// </summary>
    public class CSharpAssembly
    {
        private Boolean myLoaded = false;
        private ActiproSoftware.Text.Languages.CSharp.Implementation.CSharpProjectAssembly projectAssembly = new ActiproSoftware.Text.Languages.CSharp.Implementation.CSharpProjectAssembly("C# Texteditor");

        public CSharpAssembly()
        {

        }

        public ActiproSoftware.Text.Languages.CSharp.Implementation.CSharpProjectAssembly CSharpProjectAssembly
        {
            get
            {
                // Reflection support for .NET is being used so we can use classification types ("ActiproSoftware.Text.Languages.DotNet:MethodName")
                //  and IntelliPrompt features like complex container auto-showing, etc.

                //Lazy loading
                LoadReferences();
                return projectAssembly;
            }
        }

        private void LoadReferences()
        {
            if (myLoaded == false)
            {
                // Set before the adds, so the references are added at most once per instance, even
                // if one of the adds throws.
                myLoaded = true;
                projectAssembly.AssemblyReferences.AddMsCorLib();
                projectAssembly.AssemblyReferences.Add("System");
                projectAssembly.AssemblyReferences.Add("System.Core");
                projectAssembly.AssemblyReferences.Add("System.Xml");
                projectAssembly.AssemblyReferences.Add("System.Windows.Forms");

                // Auto add all the other references we have
                projectAssembly.AssemblyReferences.AddAllInAppDomain();
            }
        }
    }
}
