namespace CalnoTra
{
    /// <summary>
    /// How WallPaper.ChangeWallpaperNow lays the picture on the desktop.
    /// </summary>
    public enum ScaleStyles
    {
        Tile,
        Center,
        Stretch
    }
}
