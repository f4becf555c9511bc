namespace SUIFW
{
    /// <summary>
    /// A form's kind, set by each form in its Awake.
    /// </summary>
    public class UIType
    {
        public UIFormShowMode UIForms_ShowMode = UIFormShowMode.Normal;
        public UIFormType UIForms_Type = UIFormType.Normal;
        public UIFormLucenyType UIForm_LucencyType = UIFormLucenyType.Lucency;
    }
}
