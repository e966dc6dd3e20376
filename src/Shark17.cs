using UnityEngine;
using System.Collections;

/// <summary>
/// Tier-17 shark (named "17"); two of them merge through "seventeenValue".
/// </summary>
public class Shark17 : Creature
{
    public override int tierIndex { get { return 16; } }
    public override bool isAlien { get { return false; } }
    public override string mergeKey { get { return "seventeenValue"; } }
}
