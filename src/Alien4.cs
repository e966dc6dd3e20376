using UnityEngine;
using System.Collections;

/// <summary>
/// Tier-4 alien (named "1.4"); two of them merge through "fourAlienValue".
/// </summary>
public class Alien4 : Creature
{
    public override int tierIndex { get { return 3; } }
    public override bool isAlien { get { return true; } }
    public override string mergeKey { get { return "fourAlienValue"; } }
}
