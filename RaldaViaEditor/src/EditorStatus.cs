namespace RaldaVia.Editor
{
    public enum EditorStatus
    {
        /// <summary>
        /// Members take implicit values from zero, so insert new ones at the end.
        /// </summary>
        DataChanged,
        RadiusListDeleted
    }
}
