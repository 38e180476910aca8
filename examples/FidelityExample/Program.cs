/*
 * Command-line host that runs one loyalty job and prints the reply. It fills the shared
 * FidelityDefaults from the first three arguments and creates the engine named by the fourth. It
 * then runs the job named by the fifth and prints the FidelityResponse as indented JSON. Barcode
 * jobs pass the sixth argument straight through, while cart jobs first deserialize it from a JSON
 * file into a ShoppingCart. The exit code is 0 when a reply is printed, 2 for bad usage or an
 * unknown job, and 1 when engine creation or the job throws.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using PromoEngine;
using PromoEngine.Fidelity;
using System;
using System.IO;

namespace FidelityExample
{
    /// <summary>
    /// Runs one job of a loyalty engine and prints its FidelityResponse as JSON:
    /// FidelityExample CONNECTION STORE REGISTER ENGINE (cardinfo|contact BARCODE | addpoints|refund CART.json)
    /// </summary>
    public static class Program
    {
        public static int Main(string[] args)
        {
            if (args.Length != 6)
            {
                Console.Error.WriteLine("usage: FidelityExample CONNECTION STORE REGISTER WebNet|ModalSource cardinfo|contact|addpoints|refund BARCODE|CART.json");
                return 2;
            }
            // These run before FidelityEngine.Create, so any engine it builds can read them.
            FidelityDefaults.RemoteConnectionString = args[0];
            // int.Parse runs outside the try, so a non-numeric store or register ends the program
            // with an unhandled FormatException rather than exit code 1.
            FidelityDefaults.StoreId = int.Parse(args[1]);
            FidelityDefaults.CashRegister = int.Parse(args[2]);
            try
            {
                var engine = FidelityEngine.Create(args[3]);
                FidelityResponse response;
                switch (args[4])
                {
                    case "cardinfo":
                        response = engine.GetCardInfo(args[5]);
                        break;
                    case "contact":
                        response = engine.GetContact(args[5]);
                        break;
                    case "addpoints":
                        // No extra points and no blocking date, and pointsMultiplier keeps its
                        // default of 1.
                        response = engine.AddPoints(ReadCart(args[5]), 0, null);
                        break;
                    case "refund":
                        // pointsAmount is passed as 0, so the job works from the cart alone.
                        response = engine.RefundPurchaseEvent(ReadCart(args[5]), 0);
                        break;
                    default:
                        Console.Error.WriteLine("Unknown job: " + args[4]);
                        return 2;
                }
                // StringEnumConverter writes CardStatus by name, Active or Inactive, instead of 0
                // or 1.
                Console.WriteLine(JsonConvert.SerializeObject(response, Formatting.Indented, new StringEnumConverter()));
                return 0;
            }
            catch (Exception ex)
            {
                // Only the message reaches standard error and the stack trace is dropped.
                Console.Error.WriteLine(ex.Message);
                return 1;
            }
        }

        private static ShoppingCart ReadCart(string path)
        {
            return JsonConvert.DeserializeObject<ShoppingCart>(File.ReadAllText(path));
        }
    }
}
