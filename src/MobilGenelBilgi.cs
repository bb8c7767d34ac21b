/*
 * Groups two strings, a nullable double and a CustomerAdres. Because SonSipTut is nullable, a
 * missing amount stays distinct from zero.
 */
using Telvenor.Model.General;
using GalbeLor.Customer.Model;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Diagnostics.CodeAnalysis;

namespace GalbeLor.Customer.Model
{
    public class MobilGenelBilgi
    {
        public string SonSipTar { get; set; }
        public string CariFaturaTip { get; set; }
        public double? SonSipTut { get; set; }
        public CustomerAdres Adres { get; set; }
    }
}
