namespace RaldaVia {
	public partial class MainForm {
		private void InitSvg() {
		}
	}
}
