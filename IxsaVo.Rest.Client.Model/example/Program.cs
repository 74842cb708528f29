/*
 * Builds two model objects in code, turns each into JSON with the models' own Serialize method and
 * prints it, then parses the printed text back with JsonConvert into the same types. It prints a
 * few nested values from the copies: the header's customer code, the line count and a line's stock
 * code.
 */
using System;
using System.Collections.Generic;
using Newtonsoft.Json;
using IxsaVo.Rest.Client.Model.IxsaVo;

namespace ClientModelExample
{
    /// <summary>
    /// Builds an invoice (ItemSlips) of two lines and a customer card (ARPs), prints the JSON a
    /// client sends for each, and reads the JSON back.
    /// </summary>
    public static class Program
    {
        public static void Main()
        {
            // KalemAdedi is set to 2 by hand to match the two Kalems entries; nothing here derives
            // it from the list.
            var invoice = new ItemSlips
            {
                Seri = "A",
                KalemAdedi = 2,
                FatUst = new ItemSlipsHeader { CariKod = "120.01", Tarih = new DateTime(2024, 5, 1), Aciklama = "Örnek fatura" },
                Kalems = new List<ItemSlipLines>
                {
                    new ItemSlipLines { StokKodu = "A001", STra_GCMIK = 2, STra_NF = 12.5 },
                    new ItemSlipLines { StokKodu = "A002", STra_GCMIK = 1, STra_NF = 40 }
                }
            };
            var customer = new ARPs { Name = "120.01", SubelerdeOrtak = true };

            var invoiceJson = invoice.Serialize();
            var customerJson = customer.Serialize();
            Console.WriteLine(invoiceJson);
            Console.WriteLine(customerJson);

            // The texts written by Serialize are read back through plain Json.NET, so what prints
            // below is what that output parses into.
            var invoiceBack = JsonConvert.DeserializeObject<ItemSlips>(invoiceJson);
            var customerBack = JsonConvert.DeserializeObject<ARPs>(customerJson);
            // Kalems[1] is the second line, so A002 is printed; a null FatUst or Kalems after
            // reading would throw here.
            Console.WriteLine($"Read back: {invoiceBack.FatUst.CariKod}, {invoiceBack.Kalems.Count} lines, {invoiceBack.Kalems[1].StokKodu}; customer {customerBack.Name}, common to branches: {customerBack.SubelerdeOrtak}");
        }
    }
}
