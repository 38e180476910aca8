/*
 * Carries the request body for sending a coupon to a client. Newtonsoft.Json writes each property
 * under the camelCase key in its JsonProperty attribute, with receipt fields grouped before the
 * coupon code.
 */
using Newtonsoft.Json;
using System;

public class WebNetSendCuponRequest
{
    [JsonProperty("clientId")]
    public string ClientId { get; set; }

    [JsonProperty("codEmi")]
    public int CodEmi { get; set; }

    [JsonProperty("varEmi")]
    public int VarEmi { get; set; }

    // Receipt data
    [JsonProperty("storeCode")]
    public string StoreCode { get; set; }

    /// <summary>
    /// Till, Receipt and Cashier are ints and are written as JSON numbers. With default serializer
    /// settings, any left unset go out as 0.
    /// </summary>
    [JsonProperty("till")]
    public int Till { get; set; }

    [JsonProperty("receipt")]
    public int Receipt { get; set; }

    [JsonProperty("cashier")]
    public int Cashier { get; set; }
    [JsonProperty("card")]
    public string Card { get; set; }
    [JsonProperty("type")]
    public string Type { get; set; }

    // Coupon data
    [JsonProperty("code")]
    public string Code { get; set; }

}
