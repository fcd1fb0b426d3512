using Mitevex.ApiClient.Abstractions;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Runtime.CompilerServices;
using System.Text.Json.Serialization;

namespace Mitevex.ApiClient.EntityManagement
{
#pragma warning disable // Disable all warnings

    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "14.6.1.0 (NJsonSchema v11.5.1.0 (Newtonsoft.Json v13.0.0.0))")]
    public class PtzSetting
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
        public ABC ZoomLimit { get; set; }
        
        [System.Text.Json.Serialization.JsonPropertyName("threshold")]
        public XYZoom Threshold { get; set; }
    }
}
