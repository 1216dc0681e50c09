/*
 * Reads the open Visma company's pricelist table and turns each row's KOD value into a new
 * PricelistSetting, reporting status and per-row progress on LogController's main channel.
 */
using System.Collections.Generic;
using BELNOLIO.Adk;
using BELNOLIO.Logging;
using RegisterVACommon.DataTypes;
using RegisterVACommon.Exceptions;

namespace RegisterVAExcelPad.Controllers
{
    public static class ApplicationController
    {
        /// <summary>
        /// The open company's pricelists, with only Code set.
        /// </summary>
        public static List<PricelistSetting> LoadPricelistsFromVisma()
        {
            // Throws NoCompanyOpenException before any status or progress is shown when no company
            // is open.
            var company = AdkUtils.DefaultSQLHelper ?? throw new NoCompanyOpenException();
            var log = LogController.Instance;
            log.ProgressStatus("Hämtar prislistor från Visma...");
            var rows = company.ReadTable("PRISLISTA");
            var result = new List<PricelistSetting>();
            log.ProgressBegin(rows.Count);
            try
            {
                foreach (var row in rows)
                {
                    result.Add(new PricelistSetting { Code = row["KOD"] });
                    log.ProgressStep();
                }
            }
            finally
            {
                // Closed in finally so the bar goes away even when a row throws; the closing
                // status line is then skipped.
                log.ProgressClose();
            }
            log.ProgressStatus($"Hämtade {result.Count} prislistor från Visma.");
            return result;
        }
    }
}
