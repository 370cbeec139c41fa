namespace sybevan.BaseClasses
{
    /// <summary>
    /// A grid whose main view is also kept as _gridViewB.
    /// </summary>
    public class MWgridB : DevExpress.XtraGrid.GridControl
    {
        public DevExpress.XtraGrid.Views.Grid.GridView _gridViewB { get; set; }
    }
}
