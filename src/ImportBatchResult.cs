/*
 * Collects the per-item outcomes of one import batch, keyed by the string form of each ID. It
 * keeps a running count per status and a progress percentage, plus separate counters for a
 * practitioner-details pass merged in afterwards. Each ID is stored and counted once; a later
 * result with the same ID only becomes CurrentItem.
 */
using System.Collections.Generic;
using System.Linq;

namespace Velviro.ActiveDirectoryImport
{
	public class ImportBatchResult
	{
		/// <summary>
		/// The total also serves as the dictionary's capacity hint, so a negative total throws.
		/// </summary>
		public ImportBatchResult(int totalToProcess)
		{
			TotalToProcess = totalToProcess;
			_results = new Dictionary<string, ImportItemResult>(totalToProcess);
		}

		/// <summary>
		/// The counters start from the given values while Results starts empty.
		/// </summary>
		public ImportBatchResult(int totalToProcess, int processedCount, int addCount, int updateCount, int disabledCount, int errorCount)
			: this(totalToProcess)
                       {
                           ProcessedCount = processedCount;
                           AddCount = addCount;
                           UpdateCount = updateCount;
                           DisableCount = disabledCount;
                           ErrorCount = errorCount;
                       }

		/// <summary>
		/// Last result passed to AddResult, kept even when that result was skipped for a null or
		/// repeated ID.
		/// </summary>
		public ImportItemResult CurrentItem { get; private set; }

		public int ProcessedCount { get; private set; }

		public int AddCount { get; private set; }

		public int UpdateCount { get; private set; }

		public int DisableCount { get; private set; }

		public int ErrorCount { get; private set; }

		public int ProcessedCountPD { get; private set; }

		public int AddCountPD { get; private set; }

		public int UpdateCountPD { get; private set; }

		public int ErrorCountPD { get; private set; }

		public int TotalToProcess { get; private set; }

		public bool ImportAccounts { get; set; }

		public bool ImportPractitionerDetails { get; set; }

		public Dictionary<string, ImportItemResult> Results
		{
			get { return _results; }
		}

		public int PercentProcessed
		{
			get
			{
				// Example: 50 of 200 gives 25. With nothing to process it is 0.
				return TotalToProcess == 0 ? 0 : ((int) (100*((double) ProcessedCount/TotalToProcess)));
			}
		}

		private Dictionary<string, ImportItemResult> _results;

        public void ClearCurrentItem()
		{
			CurrentItem = default(ImportItemResult);
        }

		public void AddResult(ImportItemResult result)
		{
			CurrentItem = result;

			// Example: a second result with ID "jsmith" leaves ProcessedCount unchanged, so
			// PercentProcessed can end below 100 when IDs repeat. A status outside the four cases
			// counts as processed only.
			if (result.ID != null && !_results.ContainsKey(result.ID.ToString()))
			{
				ProcessedCount++;
				_results.Add(result.ID.ToString(), result);

				switch (result.Status)
				{
					case ImportResultStatus.Disabled:
						DisableCount++;
						break;
					case ImportResultStatus.Updated:
						UpdateCount++;
						break;
					case ImportResultStatus.Error:
						ErrorCount++;
						break;
					case ImportResultStatus.Inserted:
						AddCount++;
						break;
				}
			}
		}

		/// <summary>
		/// Counters are summed from the other batch as a whole, regardless of which of its entries
		/// are new here.
		/// </summary>
		public void AddBatchResults(ImportBatchResult results)
		{
			ProcessedCount += results.ProcessedCount;
			AddCount += results.AddCount;
			UpdateCount += results.UpdateCount;
			DisableCount += results.DisableCount;
                           ErrorCount += results.ErrorCount;

			// The batch's results join Results, kept once per ID as in AddResult.
			foreach (var item in results.Results.Where(r => !_results.ContainsKey(r.Key)))
				_results.Add(item.Key, item.Value);
                       }
                       public void AddPdResults(ImportBatchResult pdResults)
                       {
                           // PD counters take the other batch's values rather than adding to them,
                           // so a second call replaces the first.
                           ProcessedCountPD = pdResults.ProcessedCount;
                           AddCountPD = pdResults.AddCount;
                           UpdateCountPD = pdResults.UpdateCount;
                           ErrorCountPD = pdResults.ErrorCount;

                           foreach (var item in pdResults.Results.Where(r => !_results.ContainsKey(r.Key)))
                               _results.Add(item.Key, item.Value);
		}
	}
}
