/*
 * Converts between GPS coordinates and readable addresses through web geocoding requests.
 * GpsToAddress calls Google's reverse-geocoding XML endpoint and builds an address string from the
 * first result. addresstolat queries the geocoder whose base URL comes from the Geocoder app
 * setting, and maps its JSON reply onto the nested classes below, starting at Rootobject. Both
 * methods ask for traditional Chinese output and block until the reply arrives.
 */
using Newtonsoft.Json;
using System;
using System.Configuration;
using System.Net;
using System.Net.Http;
using System.Text;
using System.Xml;

namespace renravia
{
    class GetAddress
    {
        static public String GpsToAddress(double latitude, double longitude)
        {
            // Default text that is returned when the reply is empty or its status is not OK.
            string Address = "查無地址";
            WebClient wc = new WebClient();
            wc.Encoding = Encoding.UTF8;
            string url = "https://maps.google.com/maps/api/geocode/xml?latlng=" + latitude.ToString() + "," + longitude.ToString() + "&language=zh-TW&sensor=false";
            string strxml = wc.DownloadString(url);

            XmlDocument xd = new XmlDocument();
            if (!string.IsNullOrEmpty(strxml))
            {
                xd.LoadXml(strxml);
                XmlNode statusnode = xd.SelectSingleNode("GeocodeResponse/status");
                string status = statusnode.InnerText.ToString();
                // Only an OK status fills Address. Any other status returns the default text.
                if (status=="OK")
                {
                    XmlNode Addressnode = xd.SelectSingleNode("GeocodeResponse/result/formatted_address");
                    Address = Addressnode.InnerText.ToString();

                    //產生第二行地址
                    XmlNodeList result = xd.SelectNodes("GeocodeResponse/result");
                    XmlNode firstresult = result[0];
                    // The XPath keeps only address_component elements that have a type child equal
                    // to sublocality, and only in the first result.
                    XmlNodeList nodelist_socity = firstresult.SelectNodes("address_component[type='sublocality']");
                    XmlNode socity = nodelist_socity[0];
                    string secondaddress = "";
                    if (socity != null)
                    {
                        secondaddress = "," + socity.SelectSingleNode("short_name").InnerText;
                    }
                    // For example, formatted address "A" with sublocality short name "B" gives
                    // "A,B". Without a sublocality the formatted address stays unchanged.
                    Address = Address + secondaddress;
                }
            }
            return Address;
        }

        static public String addresstolat(string address)
        {
            // The address is inserted into {0} as given.
            string url = string.Format(ConfigurationManager.AppSettings["Geocoder"] + "?sensor=false&address={0}&language=zh-TW&key=YOUR_API_KEY", address);
            using (HttpClient Client = new HttpClient())
            {
                // The continuation runs after the GET completes, waits for the body text, and
                // deserializes it before building the result.
                var task = Client.GetAsync(url).ContinueWith((taskresponse) =>
                {
                    var response = taskresponse.Result;
                    var jsonString = response.Content.ReadAsStringAsync();
                    jsonString.Wait();
                    Rootobject rss = JsonConvert.DeserializeObject<renravia.GetAddress.Rootobject>(jsonString.Result);
                    // Longitude comes first, so lng 121.5 and lat 25 yield "121.5,25". Only the
                    // first result is used.
                    return rss.results[0].geometry.location.lng+","+ rss.results[0].geometry.location.lat;
                });
                // Blocks the caller until the continuation has finished, so the client is disposed
                // only after the body has been read.
                task.Wait();
                return task.Result;
            }
        }

        /// <summary>
        /// Property names match the JSON keys, so Json.NET fills them by name.
        /// </summary>
        public class Rootobject
        {
            public Result[] results { get; set; }
            public string status { get; set; }
        }

        public class Result
        {
            public Address_Components[] address_components { get; set; }
            public string formatted_address { get; set; }
            public Geometry geometry { get; set; }
            public string place_id { get; set; }
            public Plus_Code plus_code { get; set; }
            public string[] types { get; set; }
        }

        public class Geometry
        {
            public Location location { get; set; }
            public string location_type { get; set; }
            public Viewport viewport { get; set; }
        }

        public class Location
        {
            /// <summary>
            /// Coordinates are held as float.
            /// </summary>
            public float lat { get; set; }
            public float lng { get; set; }
        }

        /// <summary>
        /// Corners of the box given for the result.
        /// </summary>
        public class Viewport
        {
            public Northeast northeast { get; set; }
            public Southwest southwest { get; set; }
        }

        public class Northeast
        {
            public float lat { get; set; }
            public float lng { get; set; }
        }

        public class Southwest
        {
            public float lat { get; set; }
            public float lng { get; set; }
        }

        public class Plus_Code
        {
            public string compound_code { get; set; }
            public string global_code { get; set; }
        }

        public class Address_Components
        {
            public string long_name { get; set; }
            public string short_name { get; set; }
            public string[] types { get; set; }
        }
    }
}
