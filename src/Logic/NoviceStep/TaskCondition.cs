namespace Logic.NoviceStep
{
    /// <summary>
    /// Condition kinds of a novice task step, as Pet.JudgeIsHave reads them from its data.
    /// </summary>
    public class TaskCondition
    {
        public enum ConditionType
        {
            None = 0,
            AttriBute = 1,
            ItemByID = 2
        }
    }
}
