/*
 * A generic wrapper holding a single value of type T under the property callAPIClass.
 */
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
}
