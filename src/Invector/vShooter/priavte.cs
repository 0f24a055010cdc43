/*
 * Declares an empty internal class priavte in the Invector.vShooter namespace.
 */
using UnityEngine;

namespace Invector.vShooter
{
    internal class priavte
    {
    }
}
