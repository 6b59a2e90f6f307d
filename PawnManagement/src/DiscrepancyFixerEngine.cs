/*
 * Checks that pledge and redemption tables agree, and repairs the cases that have a single correct
 * answer. Each rule pairs a read-only Detect query with a Fix. Detect turns matching rows into
 * DiscrepancyRow records, and Fix updates one pledge row from such a record.
 * DiscrepancyFixerEngine runs the rules inside one OleDb connection and transaction per call. Scan
 * collects every rule's findings, then Fix takes those rows back, skips the ones not marked
 * fixable, and sends each to the first rule of the same Type. The rows are the only state passed
 * between the two calls, so Fix acts on exactly what Scan captured.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
using System.Linq;

namespace PawnManagement
{
    /// <summary>
    /// What kind of integrity problem was found. Used for logging and for
    /// choosing the correct fix path.
    /// </summary>
    public enum DiscrepancyType
    {
        OrphanRedemption,        // tblRedemption row with PledgeBillNumber that doesn't exist in tblPledge
        PledgeNotFlaggedRedeemed,// a redemption exists but tblPledge.Redeemed is not 'Y'
        BackReferenceMismatch    // tblPledge.RedemptionBillNumber doesn't match tblRedemption.BillNumber
    }

    /// <summary>One flagged problem found during scanning.</summary>
    public class DiscrepancyRow
    {
        /// <summary>
        /// ShopCode and PledgeBillNumber together identify the pledge row, and every rule's UPDATE
        /// matches on both of them.
        /// </summary>
        public string ShopCode { get; set; }
        public string PledgeBillNumber { get; set; }
        /// <summary>
        /// Only BackReferenceMismatchRule fills this, writing "(blank)" when the column is NULL;
        /// the other rules leave it null. No Fix reads it, so the "(blank)" text is never written
        /// back to the database.
        /// </summary>
        public string RedemptionBillNumberStored { get; set; }  // value held in tblPledge
        /// <summary>
        /// BackReferenceMismatchRule.Fix copies this value into tblPledge. A DBNull column read
        /// with ToString arrives here as an empty string.
        /// </summary>
        public string RedemptionBillNumberActual { get; set; }  // value from tblRedemption
        public DiscrepancyType Type { get; set; }
        public string RuleName { get; set; }
        public string Description { get; set; }
        /// <summary>
        /// This is copied from the rule when the row is built. The engine's Fix filters on this
        /// field, not on the rule's SupportsAutoFix, so changing it on a row changes whether that
        /// row is attempted.
        /// </summary>
        public bool CanAutoFix { get; set; }
        public string SuggestedFix { get; set; }

        /// <summary>
        /// For example, an OrphanRedemption row for shop S1, pledge P9 prints as
        /// "[OrphanRedemption] Shop=S1 Pledge=P9 -&gt; " followed by its Description.
        /// </summary>
        public override string ToString()
        {
            return string.Format("[{0}] Shop={1} Pledge={2} -> {3}",
                Type, ShopCode, PledgeBillNumber, Description);
        }
    }

    /// <summary>One pluggable integrity rule. Add new rules by implementing this.</summary>
    public interface IIntegrityRule
    {
        string Name { get; }
        DiscrepancyType Type { get; }
        /// <summary>Rules that can't be auto-fixed return false here.</summary>
        bool SupportsAutoFix { get; }

        /// <summary>Scan and return discrepancies found; does NOT fix anything.</summary>
        List<DiscrepancyRow> Detect(OleDbConnection conn, OleDbTransaction txn);

        /// <summary>Apply the fix for one discrepancy.</summary>
        void Fix(OleDbConnection conn, OleDbTransaction txn, DiscrepancyRow row);
    }

    /// <summary>Result of applying one fix.</summary>
    public class FixResult
    {
        public DiscrepancyRow Row { get; set; }
        /// <summary>
        /// Success stays false when the rule's Fix throws, and ErrorMessage then holds the
        /// exception message. On success ErrorMessage stays null.
        /// </summary>
        public bool Success { get; set; }
        public string ErrorMessage { get; set; }
    }

    // ------------------------------------------------------------------
    // Rule 1: Orphan redemption — can NOT auto-fix, must be flagged only
    // ------------------------------------------------------------------
    public class OrphanRedemptionRule : IIntegrityRule
    {
        public string Name { get { return "Orphan Redemption Records"; } }
        public DiscrepancyType Type { get { return DiscrepancyType.OrphanRedemption; } }
        public bool SupportsAutoFix { get { return false; } }

        public List<DiscrepancyRow> Detect(OleDbConnection conn, OleDbTransaction txn)
        {
            // The LEFT JOIN keeps every redemption and leaves the p columns NULL when no pledge
            // has both the same ShopCode and BillNumber, so the WHERE keeps only those. A
            // redemption whose bill number exists only under another shop is also listed here.
            string sql = @"
                SELECT r.ShopCode, r.BillNumber AS RedemptionBillNumber, r.PledgeBillNumber
                FROM tblRedemption r
                LEFT JOIN tblPledge p
                    ON r.ShopCode = p.ShopCode AND r.PledgeBillNumber = p.BillNumber
                WHERE p.BillNumber IS NULL";

            var results = new List<DiscrepancyRow>();
            using (var cmd = new OleDbCommand(sql, conn, txn))
            using (var reader = cmd.ExecuteReader())
            {
                while (reader.Read())
                {
                    results.Add(new DiscrepancyRow
                    {
                        ShopCode = reader["ShopCode"].ToString(),
                        PledgeBillNumber = reader["PledgeBillNumber"].ToString(),
                        RedemptionBillNumberActual = reader["RedemptionBillNumber"].ToString(),
                        Type = Type,
                        RuleName = Name,
                        Description = "Redemption record has no matching pledge - possible typo in PledgeBillNumber or ShopCode",
                        CanAutoFix = false,
                        SuggestedFix = "Review manually: relink to correct pledge, or delete if genuinely orphaned"
                    });
                }
            }
            return results;
        }

        public void Fix(OleDbConnection conn, OleDbTransaction txn, DiscrepancyRow row)
        {
            // The engine reaches this only if a caller has set CanAutoFix to true on an orphan
            // row. The engine then catches the exception and records its message in the FixResult.
            throw new InvalidOperationException("Orphan redemption requires manual review, not auto-fix.");
        }
    }

    // ------------------------------------------------------------------
    // Rule 2: Pledge has a redemption but Redeemed flag says 'N'
    // ------------------------------------------------------------------
    public class PledgeNotFlaggedRedeemedRule : IIntegrityRule
    {
        public string Name { get { return "Pledge Not Flagged As Redeemed"; } }
        public DiscrepancyType Type { get { return DiscrepancyType.PledgeNotFlaggedRedeemed; } }
        public bool SupportsAutoFix { get { return true; } }

        public List<DiscrepancyRow> Detect(OleDbConnection conn, OleDbTransaction txn)
        {
            // The IS NULL test is needed because a NULL Redeemed makes the <> comparison unknown
            // rather than true, and such pledges would otherwise be missed. The INNER JOIN yields
            // one row per matching redemption, so a pledge with two redemptions is listed twice;
            // setting 'Y' twice leaves the same end state.
            string sql = @"
                SELECT p.ShopCode, p.BillNumber AS PledgeBillNumber, r.BillNumber AS RedemptionBillNumber
                FROM tblPledge p
                INNER JOIN tblRedemption r
                    ON p.ShopCode = r.ShopCode AND p.BillNumber = r.PledgeBillNumber
                WHERE p.Redeemed <> 'Y' OR p.Redeemed IS NULL";

            var results = new List<DiscrepancyRow>();
            using (var cmd = new OleDbCommand(sql, conn, txn))
            using (var reader = cmd.ExecuteReader())
            {
                while (reader.Read())
                {
                    results.Add(new DiscrepancyRow
                    {
                        ShopCode = reader["ShopCode"].ToString(),
                        PledgeBillNumber = reader["PledgeBillNumber"].ToString(),
                        RedemptionBillNumberActual = reader["RedemptionBillNumber"].ToString(),
                        Type = Type,
                        RuleName = Name,
                        Description = "Redemption exists but pledge.Redeemed is not 'Y'",
                        CanAutoFix = true,
                        SuggestedFix = "Set Redeemed = 'Y'"
                    });
                }
            }
            return results;
        }

        public void Fix(OleDbConnection conn, OleDbTransaction txn, DiscrepancyRow row)
        {
            // OleDb binds ? placeholders by position, so the parameters below must be added in the
            // order ShopCode, BillNumber; their names play no part in the matching.
            string sql = @"UPDATE tblPledge SET Redeemed = 'Y'
                                  WHERE ShopCode = ? AND BillNumber = ?";
            using (var cmd = new OleDbCommand(sql, conn, txn))
            {
                cmd.Parameters.AddWithValue("@ShopCode", row.ShopCode);
                cmd.Parameters.AddWithValue("@BillNumber", row.PledgeBillNumber);
                cmd.ExecuteNonQuery();
            }
        }
    }

    // ------------------------------------------------------------------
    // Rule 3: Back-reference (tblPledge.RedemptionBillNumber) mismatch
    // ------------------------------------------------------------------
    public class BackReferenceMismatchRule : IIntegrityRule
    {
        public string Name { get { return "RedemptionBillNumber Mismatch"; } }
        public DiscrepancyType Type { get { return DiscrepancyType.BackReferenceMismatch; } }
        public bool SupportsAutoFix { get { return true; } }

        public List<DiscrepancyRow> Detect(OleDbConnection conn, OleDbTransaction txn)
        {
            // As in the redeemed-flag rule, the IS NULL branch catches pledges with no stored
            // value, which <> alone would skip. A pledge joined to several redemptions yields one
            // row for each redemption whose bill number differs from the stored value.
            string sql = @"
                SELECT p.ShopCode, p.BillNumber AS PledgeBillNumber,
                       p.RedemptionBillNumber AS StoredValue, r.BillNumber AS ActualValue
                FROM tblPledge p
                INNER JOIN tblRedemption r
                    ON p.ShopCode = r.ShopCode AND p.BillNumber = r.PledgeBillNumber
                WHERE p.RedemptionBillNumber <> r.BillNumber OR p.RedemptionBillNumber IS NULL";

            var results = new List<DiscrepancyRow>();
            using (var cmd = new OleDbCommand(sql, conn, txn))
            using (var reader = cmd.ExecuteReader())
            {
                while (reader.Read())
                {
                    results.Add(new DiscrepancyRow
                    {
                        ShopCode = reader["ShopCode"].ToString(),
                        PledgeBillNumber = reader["PledgeBillNumber"].ToString(),
                        RedemptionBillNumberStored = reader["StoredValue"] == DBNull.Value ? "(blank)" : reader["StoredValue"].ToString(),
                        RedemptionBillNumberActual = reader["ActualValue"].ToString(),
                        Type = Type,
                        RuleName = Name,
                        Description = "Pledge's stored RedemptionBillNumber doesn't match the actual redemption record",
                        CanAutoFix = true,
                        SuggestedFix = "Overwrite RedemptionBillNumber with the correct value"
                    });
                }
            }
            return results;
        }

        public void Fix(OleDbConnection conn, OleDbTransaction txn, DiscrepancyRow row)
        {
            string sql = @"UPDATE tblPledge SET RedemptionBillNumber = ?
                                  WHERE ShopCode = ? AND BillNumber = ?";
            using (var cmd = new OleDbCommand(sql, conn, txn))
            {
                // Parameters are added in placeholder order: the new value first, then the two
                // WHERE keys. When several rows refer to one pledge, the fixes run in list order
                // and the last one applied decides the stored value.
                cmd.Parameters.AddWithValue("@RedemptionBillNumber", row.RedemptionBillNumberActual);
                cmd.Parameters.AddWithValue("@ShopCode", row.ShopCode);
                cmd.Parameters.AddWithValue("@BillNumber", row.PledgeBillNumber);
                cmd.ExecuteNonQuery();
            }
        }
    }

    // ------------------------------------------------------------------
    // The engine: runs the rules against the live database
    // ------------------------------------------------------------------
    /// <summary>
    /// Runs the rules above in one connection and one transaction per call: Scan lists what they
    /// find, Fix applies the fixes of the rows whose rule can fix them.
    /// </summary>
    public class DiscrepancyFixerEngine
    {
        /// <summary>
        /// This list is public and can be changed. Its order is the order in which Scan returns
        /// rows, and Fix picks the first rule whose Type equals the row's, so a later rule with the
        /// same Type is never used for fixing.
        /// </summary>
        public List<IIntegrityRule> Rules = new List<IIntegrityRule>
        {
            new OrphanRedemptionRule(), new PledgeNotFlaggedRedeemedRule(), new BackReferenceMismatchRule()
        };

        /// <summary>Every rule's findings; nothing is changed.</summary>
        public List<DiscrepancyRow> Scan()
        {
            var rows = new List<DiscrepancyRow>();
            // If any Detect throws, Run rolls back and rethrows, so Scan returns nothing rather
            // than the rows gathered so far. When every Detect succeeds the transaction is
            // committed, although nothing was changed.
            Run((conn, txn) => { foreach (IIntegrityRule rule in Rules) rows.AddRange(rule.Detect(conn, txn)); });
            return rows;
        }

        /// <summary>
        /// Fixes each row that can be fixed. A fix that throws is reported in its result and the
        /// others are still applied and committed.
        /// </summary>
        public List<FixResult> Fix(List<DiscrepancyRow> rows)
        {
            var results = new List<FixResult>();
            Run((conn, txn) =>
            {
                // Rows not marked fixable get no FixResult, so the result list can be shorter than
                // the input. A null list throws here, inside Run, which rolls the transaction
                // back.
                foreach (DiscrepancyRow row in rows.Where(r => r.CanAutoFix))
                {
                    var result = new FixResult { Row = row };
                    try
                    {
                        // First throws InvalidOperationException when no rule has the row's Type.
                        // That is caught below like any other fix failure, so the remaining rows
                        // still run.
                        Rules.First(r => r.Type == row.Type).Fix(conn, txn, row);
                        result.Success = true;
                    }
                    catch (Exception ex)
                    {
                        result.ErrorMessage = ex.Message;
                    }
                    results.Add(result);
                }
            });
            return results;
        }

        /// <summary>Commits when the work ends, rolls back when it throws.</summary>
        private static void Run(Action<OleDbConnection, OleDbTransaction> work)
        {
            using (var conn = new OleDbConnection(SQLHelper._strDBConnectionString))
            {
                conn.Open();
                // Every command the rules create is given this transaction. OleDb refuses to run a
                // command on a connection with a pending local transaction unless the command is
                // enlisted in it.
                OleDbTransaction txn = conn.BeginTransaction();
                try
                {
                    work(conn, txn);
                    txn.Commit();
                }
                catch
                {
                    // throw; rethrows the original exception with its stack trace after the
                    // rollback, and the using block then closes the connection.
                    txn.Rollback();
                    throw;
                }
            }
        }
    }
}
