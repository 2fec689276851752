/*
 * Wraps the SelectorMode given at construction, so handlers of a selection event can read it
 * through SelectModus; it cannot change afterwards.
 */
namespace RaldaVia.Editor.Selector
{
    public class SelectedEventArgs
    {
        private SelectorMode mySelectorModus;

        public SelectedEventArgs(SelectorMode aSelectorModus)
        {
            this.mySelectorModus= aSelectorModus;
        }

        public SelectorMode SelectModus
        {
            get
            {
                return this.mySelectorModus;
            }
        }
    }
}
