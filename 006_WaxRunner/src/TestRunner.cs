namespace Wax.Runner
{
	public class TestRunner
	{
		private string fileName;
		
		/// <summary>
		/// Stores any value unchanged, including null or empty; nothing validates it.
		/// </summary>
		public string FileName{
			get{ return fileName; }
			set{ fileName = value; }
		}
	}
}
