/*
 * Names the integer codes used across the rental namespace as enumerations and holds no logic, so
 * each member's numeric value is the contract: renumbering or reordering a member changes what any
 * integer compared with or saved from it means.
 */
using System.Data.SqlClient;
using rental.General;
using DevExpress.XtraEditors;
using DevExpress.XtraPrinting;
using rental.Report;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid;
using memdb;

namespace rental
{
    /// <summary>
    /// Numbering starts at 1, so default(AccountType), which is 0, matches no named member.
    /// </summary>
    public enum AccountType
    {
        Expense = 1
        , Deposit = 2
        , Rental = 3
        , Management = 4
        , Maintenance = 5
    }

    /// <summary>
    /// No member has an explicit value, so Mortgage is 0, MortgageInterest 1 and so on up to
    /// Electric at 7; inserting a member shifts every later one.
    /// </summary>
    public enum COAPaymentType
    { 
        Mortgage
        , MortgageInterest
        , Land
        , Rate
        , Fee
        , Insurance
        , Water
        , Electric
    }

    /// <summary>
    /// Expense is 5 here but 1 in AccountType, so a value cast from one enum to the other changes
    /// meaning.
    /// </summary>
    public enum ChartOfAccountKind
    {
        Asset = 1
        , Liability = 2
        , Equity = 3
        , Income = 4
        ,Expense = 5    
    }

    public enum ContractExpenseType
    {
        Rent = 1
        , Deposit = 2
    }

    public enum CourseBookMethod
    { 
        Shop = 1
        , Web = 2
    }

	public enum CourseCalculateType
    {
        Class = 1
        , Hour = 2
    }
    
    /// <summary>
    /// None is 0, the default; Weekly is 4, after Yearly, so the values don't follow interval
    /// length.
    /// </summary>
    public enum EventGenerateType
    {
        None = 0
        , Daily = 1
        , Monthly = 2
        , Yearly = 3
        , Weekly = 4
    }

    public enum EventType
    {
        Flat = 1
        , Car = 2
    }

    public enum ExpenseType
    {
        Normal = 1
        , Maintenance = 2
    }

    public enum ExpiryType
    {
        Unrent = 0
        , Rent = 1
        , Expiry = 2
    }

    public enum GLKind
    {
        Standard = 0
    }

    public enum ListingType
    { 
        Area = 1
        , SalesType = 2
        , Deparment = 3
        , PayMethod = 4
        , Bank = 5
        , CustomerType = 6
        , ContractSource = 7
        , ProductType = 8
        , ClassLocation = 9
        , CustomerEventType = 10
        , CustomerEventStatus = 11
        , RoomType = 12
        , PlanType = 13        
    }

    public enum LockerStatus
    {
        Available = 1
        , Occupied = 2
        , Lend = 3
    }

    public enum NoticeDocumentType
    { 
        General = 0
        , Invoice = 1
        , Advance = 2
    }

    public enum NoticeType
    {
        Telephone = 1
        , SMS = 2
        , Whatsapp = 3
    }

    public enum PaidType
    {
        Daily = 1
        , Monthly = 2
        , Yearly = 3
    }

    /// <summary>
    /// Daily and Monthly share their values with PaidType (1 and 2), while Hourly takes 0, which
    /// PaidType lacks.
    /// </summary>
    public enum PlanInterval
    {
        Hourly = 0
        , Daily = 1
        , Monthly = 2
    }

    public enum ProductPercentType
    { 
        TotalAmount = 0
        , AllMonthAmount = 1
        , OneMonthAmount = 2
    }

    /// <summary>
    /// Same values as FETCH_TYPE: Plan 0, Product 1.
    /// </summary>
    public enum ProductType
    {
        Plan = 0
        , Product = 1
    }

    public enum ScheduleType
    {
        Normal = 0
        , CustomDate = 1
    }

    /// <summary>
    /// InvoiceDetails.item_type: plan items are 0, products 1.
    /// </summary>
    public enum FETCH_TYPE
    {
        Plan = 0
        , Product = 1
    }

    /// <summary>
    /// RoomStatus.rst_status: 1 locks the room for the day.
    /// </summary>
    public enum ROOM_STATUS
    {
        NORMAL = 0
        , BROKEN = 1
    }

    /// <summary>
    /// RoomLog.rlog_is_book: check-ins are 0.
    /// </summary>
    public enum CHECKIN_TYPE
    {
        WALKIN = 0
    }

    /// <summary>
    /// RoomLog.rlog_absent: 1 marks an absence the system recorded.
    /// </summary>
    public enum ABSENT_TYPE
    {
        None = 0
        , System = 1
    }

    /// <summary>
    /// NO is 0 and YES 1, as in DEDUCT and ADJ_IS_SYSTEM, so each maps to a 0/1 flag.
    /// </summary>
    public enum ROOM_ALLOW_OTHER
    {
        NO = 0
        , YES = 1
    }

    public enum DEDUCT
    {
        NO = 0
        , YES = 1
    }

    public enum ADJ_IS_SYSTEM
    {
        NO = 0
        , YES = 1
    }
}
