namespace dohoagiaoan
{
    /// <summary>
    /// Represents the method that will handle the OptionChanged event
    /// </summary>
    public delegate void OptionChanged(object sender,OptionEventArgs e);
}
