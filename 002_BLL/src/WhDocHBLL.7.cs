using System.Data.Entity;
using Models;
using DBAL;
using static DBAL.Tools;

namespace BLL
{
    public partial class WhDocHBLL
    {
    }
}
