using UnityEngine;
using System.Collections;

/// <summary>
/// Tier-3 alien (named "1.3"); two of them merge through "threeAlienValue".
/// </summary>
public class Alien3 : Creature
{
    public override int tierIndex { get { return 2; } }
    public override bool isAlien { get { return true; } }
    public override string mergeKey { get { return "threeAlienValue"; } }
}
