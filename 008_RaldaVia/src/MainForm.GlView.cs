namespace RaldaVia {
	public partial class MainForm {
		private void InitGlView() {
		}
	}
}
