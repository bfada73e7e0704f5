using System.Windows.Forms;

namespace rental.General
{
    /// <summary>
    /// The footer grid of a report: a grid whose layout the report sets.
    /// </summary>
    public class GridFooterControl : UserControl
    {
        public GridFooterControl()
        {
            MainView = new DevExpress.XtraGrid.Views.Grid.GridView();
            Grid = new DevExpress.XtraGrid.GridControl();
            Grid.MainView = MainView;
            Grid.Dock = DockStyle.Fill;
            Controls.Add(Grid);
        }

        public DevExpress.XtraGrid.GridControl Grid { get; private set; }
        public DevExpress.XtraGrid.Views.Grid.GridView MainView { get; private set; }
    }
}
