/*
 * Builds text for export: one delivery as a header line plus a line per item, and a tab-separated
 * log of the deliveries in a date range. The constructor queries the delivery's lines and its
 * customer, then formats them into Result. The static log builder reuses DataModel's period query
 * and skips any delivery without lines, which is the same case in which the constructor leaves
 * Result empty.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using Microsoft.EntityFrameworkCore;

namespace Common
{
    // One delivery as a Pastel customer document: a Header line, then a Detail line per delivered item.
    public class PastelExport
    {
        public List<DeliveryLine> Rows { get; private set; }
        public string Result { get; private set; }

        public PastelExport(Guid deliveryId, DateTime dateDelivered, int customerId, string reference, int batchNumber)
        {
            using (var d = new DataModel())
            {
                // The detail text reads each line's item type name, category and size, so all
                // three are eager-loaded. Ordering by line id keeps the detail lines in a stable
                // order between runs.
                Rows = d.DeliveryLines
                    .Include(l => l.InventoryItemType).ThenInclude(t => t.InventoryItemTypeCategory)
                    .Include(l => l.InventoryItemType).ThenInclude(t => t.InventoryItemTypeSize)
                    .Where(l => l.DeliveryId == deliveryId)
                    .OrderBy(l => l.DeliveryLineId)
                    .ToList();
                if (Rows.Count == 0)
                {
                    // A delivery with no lines gives an empty Result rather than a header with no
                    // details.
                    Result = "";
                    return;
                }

                var customer = d.Customers.Find(customerId);
                // For example, batch 7, code ABC and reference R1 give Header,7,"ABC",<dd/MM/yyyy
                // date>,"R1". The code and the reference are quoted, but the batch number and the
                // date are not.
                var lines = new List<string>
                {
                    string.Format("Header,{0},\"{1}\",{2},\"{3}\"", batchNumber, customer.PastelCode,
                        dateDelivered.ToString("dd/MM/yyyy", CultureInfo.InvariantCulture), reference)
                };
                // Invariant formatting keeps a decimal point in the price so it can't be read as a
                // field separator. For example, quantity 3 at 12.5 gives Detail,3,12.50,"Name
                // Category Size".
                lines.AddRange(Rows.Select(r => string.Format(CultureInfo.InvariantCulture, "Detail,{0},{1:0.00},\"{2} {3} {4}\"",
                    r.Quantity, r.UnitPrice, r.InventoryItemType.Name,
                    r.InventoryItemType.InventoryItemTypeCategory.Category, r.InventoryItemType.InventoryItemTypeSize.Size)));
                // Lines are separated by \n only, and there is no newline after the last line.
                Result = string.Join("\n", lines);
            }
        }

        // The lines of a tab-separated log sheet of the deliveries of the period that have lines.
        public static List<string> createPastelExportLog(int batchNumber, string startDate, string endDate)
        {
            using (var d = new DataModel())
            {
                var log = new List<string>
                {
                    "Pastel export\t" + startDate + "\t" + endDate,
                    "Date\tReference\tCustomer\tPastel Code"
                };
                // ToList materialises the period's deliveries before the loop runs further queries
                // on the same context, so those queries are not issued while the first result set
                // is still being read.
                foreach (var delivery in d.GetDispatchesReadyToExport(startDate, endDate).ToList())
                {
                    // Any tests for existence without loading the lines.
                    if (!d.DeliveryLines.Any(l => l.DeliveryId == delivery.DeliveryId))
                        continue;
                    var customer = d.Customers.Find(delivery.CustomerId);
                    log.Add(string.Join("\t", ((DateTime)delivery.DateDelivered).ToString("dd/MM/yyyy", CultureInfo.InvariantCulture),
                        delivery.Reference, customer.Name, customer.PastelCode));
                }
                // The closing row records the batch number exactly as the caller passed it.
                log.Add("Batches exported\t" + batchNumber);
                return log;
            }
        }
    }
}
