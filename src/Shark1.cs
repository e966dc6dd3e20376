using UnityEngine;
using System.Collections;

/// <summary>
/// Tier-1 shark (named "1"); two of them merge through "oneValue".
/// </summary>
public class Shark1 : Creature
{
    public override int tierIndex { get { return 0; } }
    public override bool isAlien { get { return false; } }
    public override string mergeKey { get { return "oneValue"; } }
}
