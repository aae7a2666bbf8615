namespace MapaEspana.tiempo1
{
    [System.CodeDom.Compiler.GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThrough]
    public class ndfdXMLPortTypeClient : System.ServiceModel.ClientBase<ndfdXMLPortType>, ndfdXMLPortType
    {
        public ndfdXMLPortTypeClient()
        {
        }

        public ndfdXMLPortTypeClient(string endpointConfigurationName)
            : base(endpointConfigurationName)
        {
        }

        public ndfdXMLPortTypeClient(string endpointConfigurationName, string remoteAddress)
            : base(endpointConfigurationName, remoteAddress)
        {
        }

        public ndfdXMLPortTypeClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress)
            : base(endpointConfigurationName, remoteAddress)
        {
        }

        public ndfdXMLPortTypeClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress)
            : base(binding, remoteAddress)
        {
        }

        public string NDFDgen(decimal latitude, decimal longitude, productType product, System.DateTime startTime, System.DateTime endTime, weatherParametersType weatherParameters)
        {
            return base.Channel.NDFDgen(latitude, longitude, product, startTime, endTime, weatherParameters);
        }

        public string NDFDgenByDay(decimal latitude, decimal longitude, System.DateTime startDate, string numDays, formatType format)
        {
            return base.Channel.NDFDgenByDay(latitude, longitude, startDate, numDays, format);
        }

        public string NDFDgenLatLonList(string listLatLon, productType product, System.DateTime startTime, System.DateTime endTime, weatherParametersType weatherParameters)
        {
            return base.Channel.NDFDgenLatLonList(listLatLon, product, startTime, endTime, weatherParameters);
        }

        public string NDFDgenByDayLatLonList(string listLatLon, System.DateTime startDate, string numDays, formatType format)
        {
            return base.Channel.NDFDgenByDayLatLonList(listLatLon, startDate, numDays, format);
        }

        public string GmlLatLonList(string listLatLon, System.DateTime requestedTime, featureTypeType featureType, weatherParametersType weatherParameters)
        {
            return base.Channel.GmlLatLonList(listLatLon, requestedTime, featureType, weatherParameters);
        }

        public string GmlTimeSeries(string listLatLon, System.DateTime startTime, System.DateTime endTime, compTypeType compType, featureTypeType featureType, string propertyName)
        {
            return base.Channel.GmlTimeSeries(listLatLon, startTime, endTime, compType, featureType, propertyName);
        }

        public string LatLonListSubgrid(decimal lowerLeftLatitude, decimal lowerLeftLongitude, decimal upperRightLatitude, decimal upperRightLongitude, decimal resolution)
        {
            return base.Channel.LatLonListSubgrid(lowerLeftLatitude, lowerLeftLongitude, upperRightLatitude, upperRightLongitude, resolution);
        }

        public string LatLonListLine(decimal endPoint1Lat, decimal endPoint1Lon, decimal endPoint2Lat, decimal endPoint2Lon)
        {
            return base.Channel.LatLonListLine(endPoint1Lat, endPoint1Lon, endPoint2Lat, endPoint2Lon);
        }

        public string LatLonListZipCode(string zipCodeList)
        {
            return base.Channel.LatLonListZipCode(zipCodeList);
        }

        public string LatLonListSquare(decimal centerPointLat, decimal centerPointLon, decimal distanceLat, decimal distanceLon, decimal resolution)
        {
            return base.Channel.LatLonListSquare(centerPointLat, centerPointLon, distanceLat, distanceLon, resolution);
        }

        public string CornerPoints(sectorType sector)
        {
            return base.Channel.CornerPoints(sector);
        }

        public string LatLonListCityNames(string displayLevel)
        {
            return base.Channel.LatLonListCityNames(displayLevel);
        }
    }
}
