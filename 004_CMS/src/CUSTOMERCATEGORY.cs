/*
 * Account kinds; each numeric value is written as the first field of a saved record.
 */
namespace CMS
{
    enum CUSTOMERCATEGORY
    {
        SAVINGACCOUNT = 1,
        CHECKINGACCOUNT = 2
    };
}
