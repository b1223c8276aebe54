using UnityEngine;

/// <summary>
/// The look of a toffee tornado on the board (the tornado prefab's script).
/// </summary>
public class TornadoController : MonoBehaviour
{
    // TODO(#6)
}
