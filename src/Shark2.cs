using UnityEngine;
using System.Collections;

/// <summary>
/// Tier-2 shark (named "2"); two of them merge through "twoValue".
/// </summary>
public class Shark2 : Creature
{
    public override int tierIndex { get { return 1; } }
    public override bool isAlien { get { return false; } }
    public override string mergeKey { get { return "twoValue"; } }
}
