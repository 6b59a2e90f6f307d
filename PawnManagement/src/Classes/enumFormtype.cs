namespace PawnManagement.Classes
{
    /// <summary>
    /// Whether an add/edit screen adds a new record or edits the one it is given.
    /// </summary>
    public enum enumFormtype
    {
        ADD,
        EDIT
    }
}
