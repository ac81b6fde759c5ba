/*
 * Holds a list of panel details alongside a properties object with a hasNext flag.
 */
using System.Collections.Generic;

namespace RPSCloud.JSONObjects
{
  public class JSONListOfPanelProperties
  {
    public bool hasNext { get; set; }
  }

  public class JSONListOfPanels
  {
    public JSONListOfPanelProperties properties { get; set; }
    public List<JSONPanelDetail> panels { get; set; }
  }
}
