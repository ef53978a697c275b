/// <summary>
/// Holds character fields that LitJson maps to and from JSON by name.
/// </summary>
public class App_CharacterData
{
    public string skin;
    public string hair;
    public string character;


}
