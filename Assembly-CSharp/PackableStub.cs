/*
 * Declares an abstract MonoBehaviour subclass with no members of its own.
 */
using UnityEngine;

public abstract class PackableStub  : MonoBehaviour {
}
