using UnityEngine;
using System.Collections;

/// <summary>
/// Tier-3 shark (named "3"); two of them merge through "threeValue".
/// </summary>
public class Shark3 : Creature
{
    public override int tierIndex { get { return 2; } }
    public override bool isAlien { get { return false; } }
    public override string mergeKey { get { return "threeValue"; } }
}
