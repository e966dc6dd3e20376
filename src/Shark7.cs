using UnityEngine;
using System.Collections;

/// <summary>
/// Tier-7 shark (named "7"); two of them merge through "sevenValue".
/// </summary>
public class Shark7 : Creature
{
    public override int tierIndex { get { return 6; } }
    public override bool isAlien { get { return false; } }
    public override string mergeKey { get { return "sevenValue"; } }
}
