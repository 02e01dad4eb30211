/*
 * Declares only an empty MonoBehaviour with no members.
 */
using UnityEngine;

public class _SimpleTreeEnums : MonoBehaviour
{
}
