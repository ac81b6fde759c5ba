using System;
using System.Net;

using RPSCloud.Enums;

namespace RPSCloud.Exceptions
{
  /// <summary>
  /// CBSRestExceptions used for connections!
  /// </summary>
  [Serializable]
  public class CBSRestException : SystemException
  {
    /// <summary>
    /// Http status code (described in HTTP 1.1 standard RFC 2616, stating the html error (404, 401 etc)
    /// </summary>
    public HttpStatusCode StatusCode
    {
      get;
      set;
    }

    public CBSEnums.ConnectionStatus ConnectionStatus
    {
      get;
      set;
    }

    public string StatusDescription
    {
      get;
      set;
    }


    /// <summary>
    /// Message keeps the default text because no message is passed to the base class.
    /// </summary>
    public CBSRestException() {}
  }
}
