using UnityEngine;
using System.Collections;

/// <summary>
/// Tier-8 shark (named "8"); two of them merge through "eightValue".
/// </summary>
public class Shark8 : Creature
{
    public override int tierIndex { get { return 7; } }
    public override bool isAlien { get { return false; } }
    public override string mergeKey { get { return "eightValue"; } }
}
