using UnityEngine;
using System.Collections;

/// <summary>
/// Tier-2 shark's mover: lives on bg1 like tiers 4-6 and drifts and lunges as Shark4Movement does.
/// </summary>
public class Shark2Movement : Shark4Movement
{
}
