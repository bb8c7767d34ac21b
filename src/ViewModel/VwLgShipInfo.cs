/*
 * JSON shape for one address row, read and written with System.Text.Json. Every property carries a
 * [JsonPropertyName] with an uppercase key, so the wire names stay fixed however the C# names
 * change. Most numbers are nullable Int32, so a JSON null or an absent key leaves null, while text
 * fields are strings and coordinates also arrive as text. Audit data is split into separate date,
 * hour, minute and second fields.
 */
using System;
using System.Text.Json.Serialization;

namespace GalbeLor.Customer.Model.ViewModel
{
    public class VwLgShipInfo
    {
        /// <summary>
        /// The serializer uses the attribute string verbatim as the key, case-sensitively under
        /// default options; LogicalRef is a non-nullable Int32, so an absent key leaves 0 and a
        /// JSON null fails deserialization.
        /// </summary>
        [JsonPropertyName("LOGICALREF")]
        public Int32 LogicalRef { get; set; }

        /// <summary>
        /// Nullable, so a JSON null or a missing key gives null rather than 0.
        /// </summary>
        [JsonPropertyName("CLIENTREF")]
        public Int32? ClientRef { get; set; }

        [JsonPropertyName("CODE")]
        public string Code { get; set; }

        [JsonPropertyName("NAME")]
        public string Name { get; set; }

        [JsonPropertyName("SPECODE")]
        public string Specode { get; set; }

        [JsonPropertyName("CYPHCODE")]
        public string Cyphcode { get; set; }

        [JsonPropertyName("ADDR1")]
        public string Addr1 { get; set; }

        [JsonPropertyName("ADDR2")]
        public string Addr2 { get; set; }

        [JsonPropertyName("CITY")]
        public string City { get; set; }

        [JsonPropertyName("COUNTRY")]
        public string Country { get; set; }

        [JsonPropertyName("POSTCODE")]
        public string Postcode { get; set; }

        [JsonPropertyName("TELNRS1")]
        public string Telnrs1 { get; set; }

        [JsonPropertyName("TELNRS2")]
        public string Telnrs2 { get; set; }

        [JsonPropertyName("FAXNR")]
        public string Faxnr { get; set; }

        /// <summary>
        /// Creation data comes as separate by, date, hour, minute and second fields; nothing here
        /// combines them into one DateTime.
        /// </summary>
        [JsonPropertyName("CAPIBLOCK_CREATEDBY")]
        public Int32? CapiblockCreatedBy { get; set; }

        /// <summary>
        /// The key is taken exactly as written in the attribute, so it must match the incoming JSON
        /// character for character.
        /// </summary>
        [JsonPropertyName("CAPIBLOCK_CREADEDDATE")]
        public DateTime? CapiblockCreatedDate { get; set; }

        [JsonPropertyName("CAPIBLOCK_CREATEDHOUR")]
        public Int32? CapiblockCreatedHour { get; set; }

        [JsonPropertyName("CAPIBLOCK_CREATEDMIN")]
        public Int32? CapiblockCreatedMin { get; set; }

        [JsonPropertyName("CAPIBLOCK_CREATEDSEC")]
        public Int32? CapiblockCreatedSec { get; set; }

        /// <summary>
        /// Modification data is split the same way as the creation fields above.
        /// </summary>
        [JsonPropertyName("CAPIBLOCK_MODIFIEDBY")]
        public Int32? CapiblockModifiedBy { get; set; }

        [JsonPropertyName("CAPIBLOCK_MODIFIEDDATE")]
        public DateTime? CapiblockModifiedDate { get; set; }

        [JsonPropertyName("CAPIBLOCK_MODIFIEDHOUR")]
        public Int32? CapiblockModifiedHour { get; set; }

        [JsonPropertyName("CAPIBLOCK_MODIFIEDMIN")]
        public Int32? CapiblockModifiedMin { get; set; }

        [JsonPropertyName("CAPIBLOCK_MODIFIEDSEC")]
        public Int32? CapiblockModifiedSec { get; set; }

        [JsonPropertyName("SITEID")]
        public Int32? SiteId { get; set; }

        [JsonPropertyName("RECSTATUS")]
        public Int32? RecStatus { get; set; }

        [JsonPropertyName("ORGLOGICREF")]
        public Int32? OrgLogicRef { get; set; }

        [JsonPropertyName("TRADINGGRP")]
        public string TradingGrp { get; set; }

        [JsonPropertyName("VATNR")]
        public string VatNr { get; set; }

        [JsonPropertyName("TAXNR")]
        public string TaxNr { get; set; }

        [JsonPropertyName("TAXOFFICE")]
        public string TaxOffice { get; set; }

        [JsonPropertyName("TOWNCODE")]
        public string TownCode { get; set; }

        [JsonPropertyName("TOWN")]
        public string Town { get; set; }

        [JsonPropertyName("DISTRICTCODE")]
        public string DistrictCode { get; set; }

        [JsonPropertyName("DISTRICT")]
        public string District { get; set; }

        [JsonPropertyName("CITYCODE")]
        public string CityCode { get; set; }

        [JsonPropertyName("COUNTRYCODE")]
        public string CountryCode { get; set; }

        /// <summary>
        /// This is an Int32? rather than a bool, so a JSON true or false token fails to deserialize
        /// here; only numbers or null are accepted.
        /// </summary>
        [JsonPropertyName("ACTIVE")]
        public Int32? Active { get; set; }

        [JsonPropertyName("TEXTINC")]
        public Int32? TextInc { get; set; }

        [JsonPropertyName("EMAILADDR")]
        public string EmailAddr { get; set; }

        [JsonPropertyName("INCHANGE")]
        public string InChange { get; set; }

        [JsonPropertyName("TELCODES1")]
        public string TelCodes1 { get; set; }

        [JsonPropertyName("TELCODES2")]
        public string TelCodes2 { get; set; }

        [JsonPropertyName("FAXCODE")]
        public string FaxCode { get; set; }

        /// <summary>
        /// Longitude and Latitute are strings, so any numeric use needs parsing by the caller,
        /// unlike the decimals in VwCustomerKonum.
        /// </summary>
        [JsonPropertyName("LONGITUDE")]
        public string Longitude { get; set; }

        [JsonPropertyName("LATITUTE")]
        public string Latitute { get; set; }

        [JsonPropertyName("CITYID")]
        public string CityId { get; set; }

        [JsonPropertyName("TOWNID")]
        public string TownId { get; set; }

        /// <summary>
        /// The three begin times pair with the three end times below by their 1 to 3 suffix; all
        /// are nullable ints, with no range check here.
        /// </summary>
        [JsonPropertyName("SHIPBEGTIME1")]
        public Int32? ShipBeginTime1 { get; set; }

        [JsonPropertyName("SHIPBEGTIME2")]
        public Int32? ShipBeginTime2 { get; set; }

        [JsonPropertyName("SHIPBEGTIME3")]
        public Int32? ShipBeginTime3 { get; set; }

        [JsonPropertyName("SHIPENDTIME1")]
        public Int32? ShipEndTime1 { get; set; }

        [JsonPropertyName("SHIPENDTIME2")]
        public Int32? ShipEndTime2 { get; set; }

        [JsonPropertyName("SHIPENDTIME3")]
        public Int32? ShipEndTime3 { get; set; }

        [JsonPropertyName("POSTLABELCODE")]
        public string PostLabelCode { get; set; }

        [JsonPropertyName("SENDERLABELCODE")]
        public string SenderLabelCode { get; set; }

        [JsonPropertyName("TITLE")]
        public string Title { get; set; }

        /// <summary>
        /// Like Active, this is a numeric flag, so a JSON boolean will not bind to this Int32?.
        /// </summary>
        [JsonPropertyName("DEFAULTFLG")]
        public Int32? DefaultFlg { get; set; }

        [JsonPropertyName("POSTCODELEDESP")]
        public string PostcodeLeDesp { get; set; }

        [JsonPropertyName("SENDERCODELEDESP")]
        public string SenderCodeLeDesp { get; set; }

        [JsonPropertyName("ISPERSCOMP")]
        public Int32? IsPersComp { get; set; }

        [JsonPropertyName("TCKNO")]
        public string TckNo { get; set; }

        [JsonPropertyName("SNAME")]
        public string SName { get; set; }

        [JsonPropertyName("SSURNAME")]
        public string SSurname { get; set; }

        /// <summary>
        /// Guid is a string, not System.Guid, so its format is never checked on read.
        /// </summary>
        [JsonPropertyName("GUID")]
        public string Guid { get; set; }

        /// <summary>
        /// CLCARD_CODE maps to ClCode; the attribute, not the property name, decides the key.
        /// </summary>
        [JsonPropertyName("CLCARD_CODE")]
        public string ClCode { get; set; }
    }
}
