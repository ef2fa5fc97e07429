namespace Draderel.Utils
{
	/// <summary>
	/// Every getter returns a constant and every setter ignores its value. Changing options
	/// therefore never changes IsEqual's result.
	/// </summary>
	public class MyStringComparer
	{
		private bool _ignoreCase;

		private float _maxAway;

		private bool _sortVars;

		private bool _LongerVarFirst;

		private bool _putBack;

		private bool _removeDoubleWhitespaces;

		private float[] _lastmatrix;

		public float[] LastMatrix
		{
			get
			{
				return null;
			}
		}

		public bool RemoveDoubleWhitespaces
		{
			get
			{
				return true;
			}
			set
			{
			}
		}

		public bool PutBack
		{
			get
			{
				return true;
			}
			set
			{
			}
		}

		public bool SortVars
		{
			get
			{
				return true;
			}
			set
			{
			}
		}

		public bool LongerVarFirst
		{
			get
			{
				return true;
			}
			set
			{
			}
		}

		public float MaxAway
		{
			get
			{
				return 0;
			}
			set
			{
			}
		}

		public bool IgnoreCase
		{
			get
			{
				return true;
			}
			set
			{
			}
		}

		public float IsEqual(string first, string second)
		{
			return 0;
		}
	}
}
