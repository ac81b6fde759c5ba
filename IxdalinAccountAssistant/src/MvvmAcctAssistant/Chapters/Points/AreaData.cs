namespace Ixdalin.AccountAssistant.MvvmAcctAssistant.Chapters.Points
{
  #region Using Directives

  #endregion

  public class AreaData
  {
    /// <summary>
    /// Internal property for proper data binding.
    /// </summary>
    public string Name { get; set; }

    /// <summary>
    /// Internal property for proper data binding.
    /// </summary>
    public int Number { get; set; }

    /// <summary>
    /// Label for area lists. For example, Number 2 and Name "Lobby" give "2: Lobby".
    /// </summary>
    public string DisplayName { get { return $"{Number}: {Name}"; } }
  }
}
