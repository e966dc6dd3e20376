using UnityEngine;
using System.Collections;

/// <summary>
/// Tier-6 shark (named "6"); two of them merge through "sixValue".
/// </summary>
public class Shark6 : Creature
{
    public override int tierIndex { get { return 5; } }
    public override bool isAlien { get { return false; } }
    public override string mergeKey { get { return "sixValue"; } }
}
