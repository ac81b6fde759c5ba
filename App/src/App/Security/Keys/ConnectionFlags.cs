namespace App.Security.Keys
{	
	internal sealed class ConnectionFlags
	{
		/// <summary>
		/// A plain mutable flag holder that can be shared by reference.
		/// </summary>
		public bool Enabled = false;
	}	
}
