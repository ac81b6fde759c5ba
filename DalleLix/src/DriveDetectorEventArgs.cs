/*
 * Event arguments carrying one Type value: added, going to remove, or removed.
 */
using System;


namespace DalleLix
{
	class DriveDetectorEventArgs : EventArgs
	{
		private EventType m_EventType;
		public EventType Type {
			get {return m_EventType;}
			set {m_EventType = value;}
		}
		public enum EventType:int
		{
			ADDED = 0,
			GOINGTOREMOVE = 1,
			REMOVED = 2
		}
	}
}
