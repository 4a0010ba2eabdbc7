/*
 * Declares ScoreList, a plain class whose only member is an empty constructor.
 */
using UnityEngine;



namespace AssemblyCSharp
{
	public class ScoreList
	{
		public ScoreList ()
		{
		}
	}
	
}
