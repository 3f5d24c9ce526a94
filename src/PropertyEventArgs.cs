namespace dohoagiaoan
{
    /// <summary>
    /// Represents the method that will handle the ObjectSelected event
    /// </summary>
    public delegate void ObjectSelected(object sender, PropertyEventArgs e);
}
