namespace Mitevex.ApiClient.EntityManagement
{
    using System = global::System;

    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "14.6.1.0 (NJsonSchema v11.5.1.0 (Newtonsoft.Json v13.0.0.0))")]
    public class PtzSettingRequest 
    {
        [System.Text.Json.Serialization.JsonPropertyName("horizontalMaxAngle")]
        public double HorizontalMaxAngle { get; set; }
        [System.Text.Json.Serialization.JsonPropertyName("verticalMaxAngle")]
        public double VerticalMaxAngle { get; set; }
        [System.Text.Json.Serialization.JsonPropertyName("horizontalMinAngle")]
        public double HorizontalMinAngle { get; set; }
        [System.Text.Json.Serialization.JsonPropertyName("verticalMinAngle")]
        public double VerticalMinAngle { get; set; }
        [System.Text.Json.Serialization.JsonPropertyName("horizontalZoomError")]
        public double HorizontalZoomError { get; set; }
        [System.Text.Json.Serialization.JsonPropertyName("verticalZoomError")]
        public double VerticalZoomError { get; set; }
        [System.Text.Json.Serialization.JsonPropertyName("delay")]
        public double Delay { get; set; }
        [System.Text.Json.Serialization.JsonPropertyName("zoomLimit")]
        public ABCRequest ZoomLimit { get; set; }
        [System.Text.Json.Serialization.JsonPropertyName("threshold")]
        public XYZoomRequest Threshold { get; set; }
    }

}
