namespace TxtEditor.Indicators
{
    using System.Windows.Shapes;
    using System.Windows.Controls;
    using System.Windows;
    using System.Windows.Media;
    using ActiproSoftware.Text;
    using ActiproSoftware.Text.Implementation;
    using ActiproSoftware.Text.Tagging.Implementation;
    using ActiproSoftware.Windows.Controls.SyntaxEditor;
    using ActiproSoftware.Windows.Controls.SyntaxEditor.Highlighting;
    using ActiproSoftware.Windows.Controls.SyntaxEditor.Highlighting.Implementation;

    /// <summary>
    /// Represents an indicator tag for a pause.
    /// </summary>
    public class PauseIndicatorTag : IndicatorClassificationTagBase
    {
        /// <summary>
        /// Static, so all pause tags share one classification type and its style is registered once
        /// per AppDomain.
        /// </summary>
        private static IClassificationType myCustomIndicatorClassificationType;

        // Ambient highlighting style associated with the pause indicator
        static PauseIndicatorTag()
        {

            // Create the classification type for the pause indicator
            myCustomIndicatorClassificationType = new ClassificationType("Pause Indicator");

            // Frozen brushes cannot be changed and may be used from any thread; the registered
            // style is shared by every editor.
            SolidColorBrush lForeground = new SolidColorBrush(Colors.Black);
            SolidColorBrush lBackground = new SolidColorBrush(Colors.Yellow);
            lForeground.Freeze(); //otherwise the text cursor can not be displayed
            lBackground.Freeze();
            // Create the highlighting style for the pause indicator
            AmbientHighlightingStyleRegistry.Instance.Register(myCustomIndicatorClassificationType, new HighlightingStyle() { Background = lBackground, Foreground = lForeground});
        }

        /// <summary>
        /// Gets the <see cref="IClassificationType"/> for the tag.
        /// </summary>
        /// <value>The <see cref="IClassificationType"/> for the tag.</value>
        public override IClassificationType ClassificationType
        {
            get
            {
                return myCustomIndicatorClassificationType;
            }
        }

        /// <summary>
        /// Creates a fancy glyph that will be shown in the indicator margin.
        /// </summary>
        /// <param name="viewLine">The <see cref="IEditorViewLine"/> instance to get the display for.</param>
        /// <param name="tagRange">The <see cref="TagSnapshotRange{T}"/> showing the indicator.</param>
        /// <param name="bounds">The bounds of the glyph.</param>
        public override FrameworkElement CreateGlyph(IEditorViewLine viewLine, TagSnapshotRange<IIndicatorTag> tagRange, Rect bounds)
        {
            // Same colours as the text highlight, so the margin glyph matches the marked line; new
            // brushes are made on each call.
            SolidColorBrush lForeground = new SolidColorBrush(Colors.Black);
            SolidColorBrush lBackground = new SolidColorBrush(Colors.Yellow);
            lForeground.Freeze(); //otherwise the text cursor can not be displayed
            lBackground.Freeze();


            // Sized to the given bounds so the rectangle, which has no size of its own, fills the
            // margin cell.
            var lGrid = new Grid();
            lGrid.Width = bounds.Width;
            lGrid.Height = bounds.Height;

            var lRectangle = new Rectangle() { Fill = lBackground, Stroke = lForeground, StrokeThickness = 0.5 };
            lGrid.Children.Add(lRectangle);

            return lGrid;
        }
    }
}
