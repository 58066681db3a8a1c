/*
 * Score and best score as ObscuredInt, plus a new-best flag.
 */
using UnityEngine;
using CodeStage.AntiCheat.ObscuredTypes;

public class GameResult
{
	public ObscuredInt score;
	public ObscuredInt bestScore;
	public bool isBestScore;
	
	public GameResult()
	{
	}
}
