/*
 * Builds and tracks a monthly loan repayment schedule stored as FlatPayment rows. Calculate fills
 * Amount (the fixed payment) and CapitalAmount (the principal for each month).
 * GenerateMortgageDataTable must run after Calculate, because it turns those values into unsaved
 * rows. The other methods read or update saved rows for the loan account id loaded from settings.
 * Rows with flp_pay_auto_id above -1 count as paid, and rows at -1 or below count as outstanding.
 */
using System;
using System.Data;
using System.Linq;
using System.Collections.Generic;

namespace rental
{
    /// <summary>
    /// 按揭
    /// </summary>
    public class Mortgage
    {
        /// <summary>
        /// Fixed monthly payment, positive and rounded to two decimals. It stays 0 until Calculate
        /// runs with a positive period.
        /// </summary>
        public double Amount { get; set; }
        /// <summary>
        /// 本金
        /// </summary>
        public List<double> CapitalAmount { get; set; }
        public long BankAutoID { get; set; }
        public long COAAutoID { get; set; }
        /// <summary>
        /// 利息
        /// </summary>
        public long COAInterestAutoID { get; set; }
        /// <summary>
        /// Decimal places used when rows are generated. Calculate itself always rounds to two
        /// places.
        /// </summary>
        public int Digit { get; set; }

        /// <summary>
        /// -1 marks an id as unset. The account ids are then read from settings, which also fall
        /// back to -1.
        /// </summary>
        public Mortgage()
        {
            Digit = 2;
            BankAutoID = -1;
            COAAutoID = -1;
            COAInterestAutoID = -1;
            Amount = 0;
            CapitalAmount = new List<double>();
            LoadCOAAutoID();
        }

        /// <summary>
        /// The account ids are loaded before Calculate, so the instance is ready for row generation
        /// and queries as soon as it is built.
        /// </summary>
        public Mortgage(double pYearRate, double pPeriod, double pAmount, int pDigit)
        {
            Digit = pDigit;
            COAAutoID = -1;
            COAInterestAutoID = -1;
            Amount = 0;
            CapitalAmount = new List<double>();
            LoadCOAAutoID();
            Calculate(pYearRate, pPeriod, pAmount);
        }

        public void LoadCOAAutoID()
        {
            COAAutoID = Common.GetSetting<long>("coa_mortgage", -1);
            COAInterestAutoID = Common.GetSetting<long>("coa_mortgage_int", -1);
        }

        /// <summary>
        /// pYearRate is an annual fraction divided by 12, and pPeriod counts months. Pmt and PPmt
        /// return negative values for a positive loan, so the sign is flipped. Example: 0.12, 12
        /// and 12000 give Amount 1066.19 and a first principal of 946.19. A period of zero or less
        /// leaves both values unchanged.
        /// </summary>
        public void Calculate(double pYearRate, double pPeriod, double pAmount)
        {
            if (pPeriod > 0)
            {
                Amount = Math.Round(Microsoft.VisualBasic.Financial.Pmt(pYearRate / 12, pPeriod, pAmount, 0, Microsoft.VisualBasic.DueDate.EndOfPeriod) * -1, 2);
                CapitalAmount = new List<double>();
                for (int i = 0; i < pPeriod; i++)
                {
                    // PPmt periods start at 1. Because each principal is rounded, the entries need
                    // not add up to exactly pAmount.
                    double _Principal = Math.Round(Microsoft.VisualBasic.Financial.PPmt(pYearRate / 12, i + 1, pPeriod, pAmount, 0, Microsoft.VisualBasic.DueDate.EndOfPeriod) * -1, 2);
                    CapitalAmount.Add(_Principal);
                }
            }
        }

        public DataTable GenerateMortgageDataTable(long pFlatAutoID, DateTime pStartDate)
        {
            // The always-false condition returns no rows but gives a table with the FlatPayment
            // columns, ready for NewRow.
            DataTable _DataTable = Common.DBController.Fill("select top 1 * from FlatPayment where 1=0");
            DateTime _Date = pStartDate;
            
            int _Count = 1;
            CapitalAmount.ForEach(_Capital =>
            {
                DataRow _Row = _DataTable.NewRow();
                
                // -1 marks the row as new and, in flp_pay_auto_id, as outstanding.
                _Row["_auto_id"] = -1;
                _Row["flp_flat_auto_id"] = pFlatAutoID;
                _Row["flp_coa_auto_id"] = COAAutoID;
                _Row["flp_date"] = _Date;
                _Row["flp_amount"] = Math.Round(_Capital, Digit);
                // Interest is the payment less the principal, e.g. 1066.19 - 946.19 = 120.00 in
                // the Calculate example.
                _Row["flp_interest"] = Math.Round(Amount, Digit) - Math.Round(_Capital, Digit);
                _Row["flp_total"] = Math.Round(Amount, Digit);
                _Row["flp_pay_auto_id"] = -1;
                _Row["flp_remark"] = "";
                _Row["flp_eve_auto_id"] = -1;
                _DataTable.Rows.Add(_Row);
                // Each date is offset from pStartDate rather than from the previous row. A start
                // on the 31st therefore gives the last day of shorter months and returns to the
                // 31st afterwards.
                _Date = pStartDate.AddMonths(_Count++);
            });

            return _DataTable;
        }

        /// <summary>
        /// 更新按揭还款到pDate的日期
        /// </summary>
        /// <param name="pDate"></param>
        /// <returns>更新的资料行数</returns>
        public int UpdateMortgage(DateTime pDate)
        {
            // Marks outstanding rows of the loaded account dated up to pDate as settled by setting
            // flp_pay_auto_id to 0. The match is on the account id only, not on a flat. Returns
            // the count found before the update, or 0.
            int _Row = 0;
            string _SQL = @"select count(*) as total from [FlatPayment] 
                                    where flp_coa_auto_id = {0}
                                    and flp_date < '{1}'
                                    and flp_pay_auto_id <= -1";

            
            // The bound is midnight of the day after pDate, used with a strict less-than, so rows
            // at any time on pDate are included.
            string _Check = string.Format(_SQL, COAAutoID, pDate.Date.AddDays(1).ToString("yyyy/MM/dd"));
            DataTable _DataTable = Common.DBController.Fill(_Check);
            if (_DataTable.Rows.Count > 0)
            {
                if (!_DataTable.Rows[0].IsNull("total"))
                {
                    _Row = System.Convert.ToInt32(_DataTable.Rows[0]["total"]);

                    if (_Row > 0)
                    {
                        _SQL = @"update [FlatPayment] set flp_pay_auto_id = 0 
                                    where flp_coa_auto_id = {0}
                                    and flp_date < '{1}'
                                    and flp_pay_auto_id <= -1";

                        string _CMD = string.Format(_SQL, COAAutoID, pDate.Date.AddDays(1).ToString("yyyy/MM/dd"));
                        Common.DBController.ExecuteQuery(_CMD);
                    }
                }
            }
            return _Row;
        }

        public static bool InsertMortgage(long pFlatAutoID, long pCOAAutoID, long pBankAutoID, long pPayAutoID, DateTime pDate, decimal pAmount, decimal pRate, decimal pTotal)
        {
            // Inserts one row through parameters. pRate goes to flp_interest, the remark is empty,
            // the event id is -1, and the result is whatever Execute returns.
            string _SQL = @"INSERT INTO [FlatPayment]
                           ([flp_flat_auto_id]
                           ,[flp_coa_auto_id]
                           ,[flp_date]
                           ,[flp_amount]
                           ,[flp_interest]
                           ,[flp_total]
                           ,[flp_pay_auto_id]
                           ,[flp_remark]
                           ,[flp_eve_auto_id]
                            ,[flp_bank_auto_id])
                     VALUES
                           (@1
                           ,@2
                           ,@3
                           ,@4
                           ,@5
                           ,@6
                           ,@7
                           ,@8
                           ,@9
                            ,@10)";

            SeasonWorkshopCore.Database.CommandInfo _Cmd = new SeasonWorkshopCore.Database.CommandInfo(_SQL, SeasonWorkshopCore.Database.CommandType.Text, true);
            _Cmd.AddParameter("@1", DbType.Int64, pFlatAutoID);
            _Cmd.AddParameter("@2", DbType.Int64, pCOAAutoID);
            _Cmd.AddParameter("@3", DbType.DateTime, pDate);
            _Cmd.AddParameter("@4", DbType.Decimal, pAmount);
            _Cmd.AddParameter("@5", DbType.Decimal, pRate);
            _Cmd.AddParameter("@6", DbType.Decimal, pTotal);
            _Cmd.AddParameter("@7", DbType.Int64, pPayAutoID);
            _Cmd.AddParameter("@8", DbType.String, "");
            _Cmd.AddParameter("@9", DbType.Int64, -1);
            _Cmd.AddParameter("@10", DbType.Int64, pBankAutoID);
            return Common.DBController.Execute(_Cmd);
        }

        public enum MortgageDateType
        {
            FirstPaid,
            LastPaid,
            FirstOutstanding,
            LastOutstanding,
            FirstDate,
            LastDate
        }

        /// <summary>
        /// 获取按揭 首次或末次 已还款或未还款 的资料行
        /// </summary>
        /// <param name="pFlatAutoID"></param>
        /// <param name="pType"></param>
        /// <returns></returns>
        public DataRow GetMortgageLastDate(long pFlatAutoID, MortgageDateType pType)
        {
            DataRow _Return = null;
            DateTime _Date = DateTime.MinValue;

            // Reads all of the flat's rows for the loaded account. The DataView then sorts and
            // filters them locally by pType.
            string _SQL = string.Format(@"select * from FlatPayment
                                            where flp_flat_auto_id = {0}
                                            and flp_coa_auto_id = {1}
                                            order by flp_date
                                            ", pFlatAutoID, COAAutoID);
            DataTable _DataTable = Common.DBController.Fill(_SQL);
            DataView _DataView = new DataView(_DataTable);
            switch (pType)
            {
                case MortgageDateType.FirstPaid:
                    _DataView.Sort = "flp_date";
                    // Paid rows include the 0 that UpdateMortgage writes.
                    _DataView.RowFilter = "flp_pay_auto_id > -1";
                    break;

                case MortgageDateType.LastPaid:
                    _DataView.Sort = "flp_date desc";
                    _DataView.RowFilter = "flp_pay_auto_id > -1";
                    break;

                case MortgageDateType.FirstOutstanding:
                    _DataView.Sort = "flp_date";
                    _DataView.RowFilter = "flp_pay_auto_id <= -1";
                    break;

                case MortgageDateType.LastOutstanding:
                    _DataView.Sort = "flp_date desc";
                    _DataView.RowFilter = "flp_pay_auto_id <= -1";
                    break;
                case MortgageDateType.FirstDate:
                    _DataView.Sort = "flp_date";
                    _DataView.RowFilter = "";
                    break;
                case MortgageDateType.LastDate:
                    _DataView.Sort = "flp_date desc";
                    _DataView.RowFilter = "";
                    break;
            }
            // Returns null when nothing matches. For a pType outside the cases, the view keeps the
            // query's date order with no filter.
            if (_DataView.Count > 0)
            {
                _Date = Convert.ToDateTime(_DataView[0]["flp_date"]);
                _Return = _DataView[0].Row;
            }

            return _Return;
        }

        public DataTable GetMortgageSummary(long pFlatAutoID, DateTime? pStartDate = null, DateTime? pEndDate = null)
        {
            // The ids are reloaded first, so changed settings take effect.
            LoadCOAAutoID();
            string _SQL2 = "";

            if (pStartDate != null)
            {
                _SQL2 += string.Format(" and flp_date >= '{0}' ", pStartDate.Value.ToString("yyyy/MM/dd"));
            }

            if (pEndDate != null)
            {
                // Adding a day makes the end date inclusive. The start bound compares from
                // midnight of pStartDate.
                _SQL2 += string.Format(" and flp_date < '{0}' ", pEndDate.Value.AddDays(1).ToString("yyyy/MM/dd"));
            }

            // An aggregate with no GROUP BY always returns one row, and isnull turns empty sums
            // into 0. sumtype 0 is the outstanding rows and sumtype 1 is the paid rows.
            string _SQL = string.Format(@"select 0 as sumtype, count(*) as totalcount
                                        , isnull(sum(flp_total),0) as total
                                        , isnull(sum(flp_amount),0) as totalamount
                                        , isnull(sum(flp_interest),0) as totalinterest
                                        from FlatPayment 
                                        where flp_flat_auto_id = {0}
                                        and flp_coa_auto_id = {1}
                                        and flp_pay_auto_id <= -1
                                        " + _SQL2, pFlatAutoID, COAAutoID);
            DataTable _DataTable1 = Common.DBController.Fill(_SQL);
            _SQL = string.Format(@"select 1 as sumtype, count(*) as totalcount
                                        , isnull(sum(flp_total),0) as total
                                        , isnull(sum(flp_amount),0) as totalamount
                                        , isnull(sum(flp_interest),0) as totalinterest
                                        from FlatPayment 
                                        where flp_flat_auto_id = {0}
                                        and flp_coa_auto_id = {1}
                                        and flp_pay_auto_id > -1
                                        " + _SQL2, pFlatAutoID, COAAutoID);
            DataTable _DataTable2 = Common.DBController.Fill(_SQL);

            // With no primary key, Merge appends the paid row, so the result has two rows.
            _DataTable1.Merge(_DataTable2);
            return _DataTable1;
        }

    }
}
