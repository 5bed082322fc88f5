namespace ZendaDex.SQLServerDal
{
    public partial class SqJsjbnjb : Dal<App.Model.DiseaseReport>, App.Idal.IJsjbnjbRepository
    {
    }
}
