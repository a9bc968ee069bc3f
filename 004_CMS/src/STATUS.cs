namespace CMS
{
    /// <summary>
    /// Menu choices; each number is what is typed at the menu.
    /// </summary>
    enum STATUS
    {
        NEW = 1,
        MODIFY = 2,
        DELETE = 3,
        DISPLAYPHONE = 4,
        DISPLAYCOUNTNUMBER = 5,
        DISPLAYALL = 6,
        EXIT = 7
    };
}
