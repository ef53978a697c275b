/*
 * An empty component that the editor references through its characterPreview field.
 */
using UnityEngine;

public class App_CharacterPreview : MonoBehaviour 
{

}
