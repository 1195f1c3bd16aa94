/*
 * Reads a string array in order: readString returns strs[pos] and advances pos, and eos reports
 * when pos has passed the end. strs must be set before either call.
 */
using UnityEngine;

public class StringArrayStream
{
	public StringArrayStream()
	{
		strs = null;
		pos = 0;
	}

	public string[] strs { get; set; }
	
	public int pos { get; set; }

	public void clear()
	{
		strs = null;
		pos = 0;
	}

	public string readString()
	{ 
		return strs[pos++];
	}

	public bool eos()
	{ 
		return pos >= strs.Length;
	}
}
