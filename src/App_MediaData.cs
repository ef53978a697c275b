/*
 * A media string and a list of review strings that LitJson fills from the media view's JSON.
 */
using System.Collections.Generic;

public class App_MediaData
{
    public string media;
    public List<string> reviews;
}
