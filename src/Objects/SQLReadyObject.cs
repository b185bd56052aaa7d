/*
 * Pairs SQL text with its Dapper parameter set.
 */
using Dapper;

namespace Sanderling.Objects {
	public class SQLReadyObject {
		public string Sql { get; set; }
		public DynamicParameters Params { get; set; }
	}
}
