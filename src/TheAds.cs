/*
 * Declares an empty component type; TheGameNeeds keeps a private field of it.
 */
using UnityEngine;

public class TheAds : MonoBehaviour
{
}
