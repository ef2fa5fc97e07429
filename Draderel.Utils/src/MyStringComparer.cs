namespace Draderel.Utils
{
	/// <summary>
	/// IsEqual gives how alike two strings are, from 0 (nothing alike) to 1 (equal), out of their
	/// edit distance. The options apply first: IgnoreCase compares lower case; RemoveDoubleWhitespaces
	/// trims and turns each run of white space into one blank; SortVars sorts the blank-separated
	/// words (vars), the longer first with LongerVarFirst; PutBack counts a character put back by
	/// one place (two neighbours swapped) as one edit; MaxAway, when above 0, is the largest
	/// distance still alike, a pair further away gives 0.
	/// </summary>
	public class MyStringComparer
	{
		private bool _ignoreCase;

		private float _maxAway;

		private bool _sortVars;

		private bool _longerVarFirst;

		private bool _putBack;

		private bool _removeDoubleWhitespaces;

		private float[] _lastMatrix;

		public float[] LastMatrix
		{
			get
			{
				return _lastMatrix;
			}
		}

		public bool RemoveDoubleWhitespaces
		{
			get
			{
				return _removeDoubleWhitespaces;
			}
			set
			{
				_removeDoubleWhitespaces = value;
			}
		}

		public bool PutBack
		{
			get
			{
				return _putBack;
			}
			set
			{
				_putBack = value;
			}
		}

		public bool SortVars
		{
			get
			{
				return _sortVars;
			}
			set
			{
				_sortVars = value;
			}
		}

		public bool LongerVarFirst
		{
			get
			{
				return _longerVarFirst;
			}
			set
			{
				_longerVarFirst = value;
			}
		}

		public float MaxAway
		{
			get
			{
				return _maxAway;
			}
			set
			{
				_maxAway = value;
			}
		}

		public bool IgnoreCase
		{
			get
			{
				return _ignoreCase;
			}
			set
			{
				_ignoreCase = value;
			}
		}

		public float IsEqual(string first, string second)
		{
			first = Prepare(first ?? "");
			second = Prepare(second ?? "");
			int cols = second.Length + 1;
			float[] m = new float[(first.Length + 1) * cols];
			for (int i = 0; i <= first.Length; i++)
			{
				for (int j = 0; j <= second.Length; j++)
				{
					if (i == 0 || j == 0)
					{
						m[i * cols + j] = i + j;
						continue;
					}
					float cost = first[i - 1] == second[j - 1] ? 0 : 1;
					float best = System.Math.Min(System.Math.Min(m[(i - 1) * cols + j] + 1, m[i * cols + j - 1] + 1), m[(i - 1) * cols + j - 1] + cost);
					if (_putBack && i > 1 && j > 1 && first[i - 1] == second[j - 2] && first[i - 2] == second[j - 1])
					{
						best = System.Math.Min(best, m[(i - 2) * cols + j - 2] + 1);
					}
					m[i * cols + j] = best;
				}
			}
			_lastMatrix = m;
			float distance = m[m.Length - 1];
			int longer = System.Math.Max(first.Length, second.Length);
			if (longer == 0)
			{
				return 1;
			}
			if (_maxAway > 0 && distance > _maxAway)
			{
				return 0;
			}
			return 1 - distance / longer;
		}

		private string Prepare(string s)
		{
			if (_ignoreCase)
			{
				s = s.ToLowerInvariant();
			}
			if (_removeDoubleWhitespaces)
			{
				s = System.Text.RegularExpressions.Regex.Replace(s.Trim(), @"\s+", " ");
			}
			if (_sortVars)
			{
				string[] vars = s.Split(' ');
				System.Array.Sort(vars, (a, b) => _longerVarFirst && a.Length != b.Length ? b.Length - a.Length : string.CompareOrdinal(a, b));
				s = string.Join(" ", vars);
			}
			return s;
		}
	}
}
