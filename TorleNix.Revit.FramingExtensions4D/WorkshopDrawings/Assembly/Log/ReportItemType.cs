namespace TorleNix.WorkshopDrawings.Assembly.Log
{
    /// <summary>What went wrong for an item of the assembly error report.</summary>
    public enum ReportItemType
    {
        /// <summary>A view of the assembly could not be made or named as asked.</summary>
        CANT_CREATE_VIEW
    }
}
