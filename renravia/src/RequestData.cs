namespace renravia
{
    /// <summary>
    /// GetCurrentAPI 的請求內容：{"callAPIClass": value}
    /// </summary>
    public class RequestData<T>
    {
        public T callAPIClass { get; set; }

        public RequestData(T value)
        {
            callAPIClass = value;
        }
    }

    /// <summary>
    /// The same request body under the name the map forms use.
    /// </summary>
    public class a<T> : RequestData<T>
    {
        public a(T value) : base(value)
        {
        }
    }
}
