/*
 * Forwards ridge updates to a TopCrippleRidgeUpdaterCustom built once from the frame manager,
 * frame boxes, bottom intersection and ridge block, and CreateUpdate runs its vertical update for
 * each ridge.
 */
using TorleNix.Revit.FramingExtensions4D.Classes.DataClasses;
using TorleNix.Revit.FramingExtensions4D.Classes.DataClasses.Profile;
using TorleNix.Revit.FramingExtensions4D.Classes.Framing.Studs;
using TorleNix.ElementUtils.StorageClasses;


namespace TorleNix.Revit.FramingExtensions4D.Classes.Framing.Update.Ridges;

public class TopCrippleRidgeUpdater
{
    private readonly TopCrippleRidgeUpdaterCustom _ridgeUpdater;
    private WallFramingManager _frameManager;

    public TopCrippleRidgeUpdater(WallFramingManager frameManager, FrameBoxes frameBoxes,
        PointAndElement bottomIntersectCustom, RidgeBlock ridgeBlock)
    {
        // The nested stud updater receives only the ridge block's Block, while the ridge updater
        // receives the whole ridgeBlock.
        _ridgeUpdater = new TopCrippleRidgeUpdaterCustom(
            new StudsUpdaterCustom(frameManager, frameBoxes, ridgeBlock.Block),
            frameManager, bottomIntersectCustom, ridgeBlock);
    }

    public void CreateUpdate(Ridge ridge, ProfileNode profileNode)
    {
        // Exceptions from UpdateVertical are caught and discarded, so CreateUpdate returns
        // normally whether or not the update completes.
        try
        {
            _ridgeUpdater.UpdateVertical(ridge);
        }
        catch
        {
        }
    }
}
