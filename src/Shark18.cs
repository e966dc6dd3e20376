using UnityEngine;
using System.Collections;

/// <summary>
/// Tier-18 shark (named "18"); two of them merge through "eightteenValue" into a star.
/// </summary>
public class Shark18 : Creature
{
    public override int tierIndex { get { return 17; } }
    public override bool isAlien { get { return false; } }
    public override string mergeKey { get { return "eightteenValue"; } }
}
