using UnityEngine;
using System.Collections;

/// <summary>
/// Tier-2 alien (named "1.2"); two of them merge through "twoAlienValue".
/// </summary>
public class Alien2 : Creature
{
    public override int tierIndex { get { return 1; } }
    public override bool isAlien { get { return true; } }
    public override string mergeKey { get { return "twoAlienValue"; } }
}
