/// <summary>
/// Holds four public string fields for one record and has no behavior of its own.
/// </summary>
internal class multipleData
{
    public string coord;
    public string Lees;
    public string Time;
    public string speed;
    public multipleData()
    {

    }
}
