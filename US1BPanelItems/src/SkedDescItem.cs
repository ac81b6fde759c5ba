/*
 * Holds one schedule description of at most 24 characters, with the same change tracking as the
 * other items. The setter checks the length, logs an oversized value and, unless
 * IgnoreLoadException is set, throws. XPathGetter and XPathSetter reach the value by the lowercase
 * name "skeddescription".
 */
namespace US1BPanel.Items
{
public class SkedDescItem : BasePanel.BaseSubItem
{
private string m_SkedDescription;
public bool ChangedSkedDescription { get; set; }

private BasePanel.Log.RPSLog m_RPSLog = BasePanel.Log.RPSLog.LogSingleton;
public SkedDescItem() : base()
{
   ChangedSkedDescription = false;
} // constructor
public string SkedDescription
{
get { return m_SkedDescription; }
set
{
   string newValue = value;
   // Whitespace-only text skips the check, so 30 spaces are stored. Text of 24 characters passes
   // and 25 fails.
   if ((!string.IsNullOrWhiteSpace(newValue)) && (newValue.Length > 24))
   {
      // Inside the setter the method name is "set_SkedDescription". Stripping the first four
      // characters gives "SkedDescription" for the message.
      string currentMethodName = System.Reflection.MethodBase.GetCurrentMethod().Name;
      if ((!string.IsNullOrWhiteSpace(currentMethodName)) && (currentMethodName.StartsWith("set_")))
      {
         currentMethodName = currentMethodName.Substring(4);
      }
      m_RPSLog.Info(string.Format("Input length exception. {0}.{1} length must not exceed 24 characters : ", this.GetType().Name, currentMethodName));
      // A throw here leaves both the field and the change flag untouched. With IgnoreLoadException
      // set, the oversized text is logged and then stored.
      if (!this.IgnoreLoadException)
      {
         throw new System.ComponentModel.DataAnnotations.ValidationException(string.Format("Input length exception. {0}.{1} length must not exceed 24 characters : ", this.GetType().Name, currentMethodName));
      }
   }
   if (!this.LoadingFromPIF)
   {
      ChangedSkedDescription = true;
   }
   m_SkedDescription = value;
}
}
public virtual string XPathGetter(string propertyName, int propertyIndex)
{
   string value = string.Empty;
   propertyName = propertyName.ToLower();
   switch (propertyName)
   {
      case "skeddescription" :
         value = converter.ToString(SkedDescription);
         break;
   }
   return value;
}
public virtual void XPathSetter(string propertyName, int propertyIndex, string value)
{
   propertyName = propertyName.ToLower();
   switch (propertyName)
   {
      case "skeddescription" :
         // Goes through the length check as well, so oversized text can throw from here.
         SkedDescription = (string)converter.FromString(value, SkedDescription);
         break;
   }
}
}
} // namespace US1BPanel.Items
