namespace UI
{
    /// <summary>
    /// What a soft-key menu item does when it is clicked.
    /// </summary>
    public delegate void MenuAction();
}
