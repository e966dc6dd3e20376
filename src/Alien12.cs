using UnityEngine;
using System.Collections;

/// <summary>
/// Tier-12 alien (named "1.12"); two of them raise "tweleveAlienValue", which opens alienNarwhalPopup.
/// </summary>
public class Alien12 : Creature
{
    public override int tierIndex { get { return 11; } }
    public override bool isAlien { get { return true; } }
    public override string mergeKey { get { return "tweleveAlienValue"; } }
}
