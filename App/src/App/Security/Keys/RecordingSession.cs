/*
 * Keeps one session's settings: a timeout counter and its unit, a deadline start time, ownership
 * of a thread, culture strings, a GUI flag and a record file. It reads and writes these by option
 * name and waits in short slices, pumping the Windows Forms message loop where allowed. It also
 * writes sent and expected data to a file as quoted, escaped command lines. Counter, StartTime and
 * the GUI flag change under a lock on n. Reset2 sets the deadline before WaitForRemaining measures
 * it. StartRecording must open the file before WriteRecord writes anything.
 */
namespace App.Security.Keys
{
   using System;
   using System.Threading;
   using System.Reflection;
   using System.Windows.Forms;
   using System.IO;

   internal class RecordingSession : CertificateComponentBase
   {
      // Attributes (Default Config only)
      static private bool defaultGuiAvailable = true;

      // Event sinks
      protected internal ThreadChannel Peer = null;

      // Private members

      protected internal int Counter = 0;
      /// <summary>
      /// When true, RefreshTimeout leaves StartTime alone, so the deadline stays fixed from the
      /// last Reset2 instead of sliding.
      /// </summary>
      protected internal bool AbsoluteTimeout = false;
      protected internal bool SynchronizeEvents = false;
      private bool useMasterThread = true;
      /// <summary>
      /// Zero means no deadline. Then WaitForRemaining asks for 100 instead of computing a
      /// remaining time.
      /// </summary>
      protected internal long StartTime = 0;
      internal static string[] LogCategories = { "CLIENT", "SERVER", "INFO" };



      /// <summary>
      /// Multiplies Counter to form the deadline span. The TimeoutInMilliseconds option sets it to
      /// 1 or 1000.
      /// </summary>
      protected internal int PollInterval = 1000;

      private bool guiAvailable = false;
      private bool useCustomAwtEventQueue = true;
      protected internal System.Threading.Thread OwnerThread = null;
      /// <summary>
      /// ReplaceThread stores the outgoing OwnerThread here, and RestorePreviousThread reads back
      /// the entry at the last index.
      /// </summary>
      private NameValueList threadStack = new NameValueList();

      /// <summary>
      /// While this is empty, StartRecording opens nothing and every WriteRecordCommand call writes
      /// nothing.
      /// </summary>
      private string recordFile = "";
      private OutputFile recordOutput = null;

      private String threadCulture = "";
      private String threadUICulture = "";


      // Methods

      internal RecordingSession(Object obj) : base(obj)
      {
         try
         {
            try
            {
               // The GUI counts as available only when a SynchronizationContext is current. If
               // this throws, the flag falls back to defaultGuiAvailable.
               SetGuiAvailable(System.Threading.SynchronizationContext.Current != null);
            }
            catch (Exception) {SetGuiAvailable(defaultGuiAvailable);}
         }
         catch (CertificateException) {}
      }

      protected internal void SetUseMasterThread(bool a)
      {
         useMasterThread = a;
      }

      protected internal bool UseMasterThread()
      {
         return useMasterThread;
      }

      protected internal void SetSynchronizeEvents(bool a)
      {
         SynchronizeEvents = a;
      }

      protected internal bool IsSynchronizeEvents()
      {
         return SynchronizeEvents;
      }

      internal void AttachCurrentThread()
      {
         // Does nothing unless useMasterThread is set. Otherwise the thread from
         // ConnectionRegistry.c() becomes the owner.
         if (useMasterThread) ReplaceThread(ConnectionRegistry.c());
      }

      internal void ReplaceThread(System.Threading.Thread a)
      {
         // Passing the thread that already owns the session stores nothing, so repeated attaches
         // of one thread don't grow threadStack.
         if (OwnerThread != a)
         {
            this.threadStack.P(OwnerThread);
            OwnerThread = a;
         }
      }

      internal void RestorePreviousThread()
      {
         // With no stored entry left, ownership is cleared to null.
         if (this.threadStack.S() > 0)
         {
            OwnerThread = (System.Threading.Thread) this.threadStack.X(this.threadStack.S() - 1);
            this.threadStack.A(this.threadStack.S() - 1);
         }
         else OwnerThread = null;
      }

      public String ThreadCulture()
      {
         return threadCulture;
      }

      public void SetThreadCulture(String a)
      {
         threadCulture = a;
      }

      public String ThreadUICulture()
      {
         return threadUICulture;
      }

      public void SetThreadUICulture(String a)
      {
         threadUICulture = a;
      }

      // Get/Set methods for configurations

      protected internal override string ApplyOption(ConfigOptions c)
      {
         // Each branch matches one option name with c.f. If c.A() is true, the branch returns the
         // current value as text. Otherwise it assigns from c.U() or c.P() and falls through to
         // return an empty string. Names matched by no branch go to the base class.
         if (c.f("AbsoluteTimeout")) { if (c.A()) return "" + IsAbsoluteTimeout(); this.SetAbsoluteTimeout(c.U()); }
         else if (c.f("UseMasterThread")) { if (c.A()) return "" + UseMasterThread(); SetUseMasterThread(c.U()); }
         else if (c.f("SynchronizeEvents")) { if (c.A()) return "" + IsSynchronizeEvents(); SetSynchronizeEvents(c.U()); }
         else if (c.f("TimeoutInMilliseconds")) { if (c.A()) return "" + (this.PollInterval == 1); this.PollInterval = c.U() ? 1 : 1000; }
         else if (c.f("GuiAvailable")) { if (c.A()) return "" + IsGuiAvailable(); SetGuiAvailable(c.U()); }
         else if (c.f("RecordToFile")) { if (c.A()) return RecordFile(); SetRecordFile(c.P()); }
         else if (c.f("UseCustomAWTEventQueue")) { if (c.A()) return "" + UseCustomAwtEventQueue(); SetUseCustomAwtEventQueue(c.U()); }
         else if (c.f("ThreadCulture")) { if (c.A()) return ThreadCulture(); SetThreadCulture(c.P()); }
         else if (c.f("ThreadUICulture")) { if (c.A()) return ThreadUICulture(); SetThreadUICulture(c.P()); }
         else return base.ApplyOption(c);
         return "";
      }

      public virtual void SetAbsoluteTimeout(bool abs)
      {
         AbsoluteTimeout = abs;
      }
      public virtual bool IsAbsoluteTimeout()
      {
         return AbsoluteTimeout;
      }

      public void SetRecordFile(String r)
      {
         recordFile = r;
      }

      public String RecordFile()
      {
         return recordFile;
      }

      public virtual void SetCounter(int timeout)
      {
         // The counter changes and ConnectionRegistry.P is called while the same lock on n is
         // held.
         lock(n)
         {
            this.Counter = timeout;
            ConnectionRegistry.P(n);
         }
      }

      public int GetCounter()
      {
         return Counter;
      }

      public bool UseCustomAwtEventQueue()
      {
         return useCustomAwtEventQueue;
      }

      public void SetUseCustomAwtEventQueue(bool a)
      {
         useCustomAwtEventQueue = a;
      }

      internal void Reset2()
      {
         lock(n)
         {
            // Takes ownership only when SynchronizeEvents is on, then restarts the deadline and
            // clears gf, all under the lock.
            if (SynchronizeEvents) AttachCurrentThread();
            UpdateStartTime();
            gf = null;
         }
      }

      internal virtual void UpdateStartTime()
      {
         // A counter of zero means no timeout, so StartTime stays 0 and WaitForRemaining skips the
         // deadline arithmetic.
         StartTime = (Counter == 0 ? 0 : RandomSource.d());
      }

      public virtual void Interrupt()
      {
         RaiseInterruptedError();
      }

      internal virtual void RaiseInterruptedError()
      {
         lock(n)
         {
            // Passes error 301 to h, then calls ConnectionRegistry.P while the lock is still held.
            h(new CertificateException(301, "Interrupted."));
            ConnectionRegistry.P(n);
         }
      }

      // MessageLoop Support

      object GetHttpContext()
      {
         // The assembly-qualified name carries the runtime's major and minor version, so runtime
         // 4.0 yields Version=4.0.0.0. Loading the type by name needs no compile-time reference to
         // System.Web. If the type or its static Current property is missing, the result is null.
         Version currentVersion = Environment.Version;
         String s = "System.Web.HttpContext, System.Web, Version=" + currentVersion.Major + "." + currentVersion.Minor + ".0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a";
         Type aspNetCurrentType = Type.GetType(s);
         if (aspNetCurrentType != null)
         {
            PropertyInfo aspNetCurrentProperty = aspNetCurrentType.GetProperty("Current");
            if (aspNetCurrentProperty != null) return aspNetCurrentProperty.GetValue(null, null);
         }
         return null;
      }

      object TryGetHttpContext()
      {
         // Every exception is swallowed into null, which SetGuiAvailable reads as having no HTTP
         // context.
         try
         {
            return GetHttpContext();
         }
         catch
         {
         }
         return null;
      }

      public override void OnGuiChanged(bool a)
      {
         // Raises the interruption only when a is true and base.M is false.
         if (a && !base.M) RaiseInterruptedError();
      }

      public override void SetGuiAvailable(bool a)
      {
         lock(n)
         {
            guiAvailable = a;
            // Inside an ASP.NET request, HttpContext.Current is non-null, so the flag is forced
            // false even when true was asked for. WaitForMilliseconds then never calls
            // Application.DoEvents.
            if (a) guiAvailable = (TryGetHttpContext() == null);
         }
      }

      public override bool IsGuiAvailable()
      {
         return guiAvailable;
      }

      // Support Methods

      public virtual void RefreshTimeout(int d)
      {
         // Gives a sliding timeout: the deadline restarts only when it is not absolute and one
         // exists.
         if (!AbsoluteTimeout && StartTime != 0) UpdateStartTime();
      }

      public void WaitBriefly()
      {
         WaitForMilliseconds(50);
      }

      internal void WaitForRemaining()
      {
         // Remaining time is StartTime + Counter*PollInterval - RandomSource.d(). For example,
         // StartTime 5000, Counter 3, PollInterval 1000 and a current value of 7500 give 500. Past
         // the deadline the result turns negative, and WaitForMilliseconds throws a timeout.
         int d = (StartTime == 0 ? 100 : (int) (StartTime + Counter * PollInterval - RandomSource.d()));
         WaitForMilliseconds(d);
      }

      internal virtual void WaitForMilliseconds(int d)
      {
         lock(n)
         {
            // A negative wait throws error 201 before k(), message pumping or sleeping happen.
            if (d < 0) throw new CertificateException(201, "Timeout."); k();
            // Pumps pending Windows messages only when the GUI flag is set and a message loop runs
            // on this thread.
            if (guiAvailable && Application.MessageLoop) Application.DoEvents();
            // A single call waits at most 20, so a request of 500 still waits only 20 and callers
            // must loop. A request of 0 skips the wait.
            if (d > 0) ConnectionRegistry.t(n, d > 20 ? 20 : d);
            k();
         }
      }

      internal void StartRecording()
      {
         // Closes any earlier output first, so a restart never leaves the previous file open.
         StopRecording();
         if (recordFile.Length > 0) try
         {
            recordOutput = new OutputFile(recordFile, true);
         }
         catch (IOException) {throw new CertificateException(303, "Error opening file to record.");}
      }

      /// <summary>
      /// The finally block clears recordOutput even when closing throws, so later writes are
      /// skipped.
      /// </summary>
      internal void StopRecording()
      {
         if (recordOutput != null) try
         {
            recordOutput.OF();
         }
         catch (IOException) {}
         finally {recordOutput = null;}
      }

      internal void WriteRecord(int d, byte[] aa, int xa, int ya)
      {
         WriteRecordCommand(d, aa, xa, ya, "");
      }

      internal void WriteRecordCommand(int d, byte[] aa, int xa, int ya, String za)
      {
         // Writes only while a file is open and there are bytes or a non-empty extra string. A d
         // of 0 writes an expect -exact line and 1 a send -nonewline line. Other values write
         // nothing.
         if (recordOutput != null && (ya > 0 || za.Length > 0)) try
         {
            switch (d)
            {
               case 0:
                  recordOutput.Os(BufferConverter.c("\r\nexpect -exact \"")); WriteEscapedBytes(BufferConverter.R(aa, xa, ya)); WriteEscapedBytes(BufferConverter.JD(za)); recordOutput.Os(BufferConverter.c("\"\r\n"));
                  break;
               case 1:
                  recordOutput.Os(BufferConverter.c("\r\nsend -nonewline \"")); WriteEscapedBytes(BufferConverter.R(aa, xa, ya)); WriteEscapedBytes(BufferConverter.JD(za)); recordOutput.Os(BufferConverter.c("\"\r\n"));
                  break;
            }
         }
         catch (IOException) {throw new CertificateException(304, "Error writing recorded data to file.");}
      }

      internal void WriteEscapedBytes(byte[] aa)
      {
         try
         {
            for (int i = 0; i < aa.Length; i++)
            {
               // A byte cast to char ranges from 0 to 255.
               char c = (char) aa[i];

               // CR, LF and codes 32 to 122 are written literally. Of these, backslash, dollar
               // sign, double quote and square brackets get a leading backslash, so $ becomes \$.
               if (c == '\n' || c == '\r' || c >= 32 && c <= 122)
               {
                  switch (c)
                  {
                     case '\\':
                     case '$':
                     case '"':
                     case '{':
                     case '}':
                     case '[':
                     case ']':
                        recordOutput.Os(BufferConverter.c("\\"));
                        break;
                  }

                  recordOutput.Os(c);
               }
               else
               {
                  int haftl = (int) aa[i];
                  // Any other byte becomes a three-digit octal escape. For example, 200 gives
                  // digits 3, 1 and 0, written \310, and a tab (9) is written \011.
                  recordOutput.Os(BufferConverter.c("\\" + ((haftl >> 6) & 7) + ((haftl >> 3) & 7) + (haftl & 7)));
               }
            }
         }
         catch (IOException) {throw new CertificateException(304, "Error writing recorded data to file.");}
      }

   }
}
