/*
 * Small tool window that gives its caller two settings: a choice between two radio options, read
 * and written as a boolean, and a spin-editor value, read and written as a double. Its close
 * button carries DialogResult.OK and closes the form, and a parameterless event is declared for
 * listeners.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;

namespace RaldaVia.Editor.Dialogs
{
    public partial class DlgBridge : XtraForm
    {

        #region Delegaten und Ereignisse (1)

        // Ereignisse (1) 

        public event StartedEventHandler OnStartedEventHandler;

        #endregion Delegaten und Ereignisse



        public DlgBridge()
        {
            InitializeComponent();
        }

        public bool BridgeIsToolDiameter
        {
            get
            {
                // Index 0 reads as true; index 1, or -1 when no option is chosen, reads as false.
                if (radioGroupTool.SelectedIndex == 0)
                {
                    return true;
                }
                    return false;
            }
            set
            {
               if (value)
	           {
                   radioGroupTool.SelectedIndex = 0;
                }
               else
               {
                   radioGroupTool.SelectedIndex = 1;
               }
            }
        }

        public double BridgeIsMM
        {
            get
            {
                // EditValue is unboxed as decimal before the conversion, so it must hold a
                // decimal; the setter stores one.
                return (double) (decimal) spinEditIntersectMM.EditValue;
            }
            set
            {
                spinEditIntersectMM.EditValue = (decimal) value;
            }
        }


        private void buttonStart_Click(object sender, System.EventArgs e)
        {
            if (OnStartedEventHandler != null)
            {

                OnStartedEventHandler();

            }
        }

        private void buttonClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        #region Delegaten

        public delegate void StartedEventHandler();

        #endregion Delegaten
    }

}
