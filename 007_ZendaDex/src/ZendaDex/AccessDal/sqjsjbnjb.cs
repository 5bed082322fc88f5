namespace ZendaDex.AccessDal
{
    public partial class SqJsjbnjb : Dal<App.Model.DiseaseReport>, App.Idal.IJsjbnjbRepository
    {
    }
}
