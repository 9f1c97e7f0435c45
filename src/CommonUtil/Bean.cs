/*
 * Holds a name/value pair for list controls. The object constructor runs both arguments through
 * DataConvert.ToString, so null or DBNull becomes an empty string. ToString returns Name, so a
 * control with no DisplayMember still shows the name.
 */
namespace CommonUtil
{
    /// <summary>
    /// 名称/值对，用于下拉框（DisplayMember = "Name"，ValueMember = "Value"）
    /// </summary>
    public class Bean
    {
        public Bean()
        {
            this.Name = string.Empty;
            this.Value = string.Empty;
        }

        public Bean(object name, object value)
        {
            this.Name = DataConvert.ToString(name);
            this.Value = DataConvert.ToString(value);
        }

        /// <summary>
        /// 显示的名称
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// 值
        /// </summary>
        public string Value { get; set; }

        public override string ToString()
        {
            return this.Name;
        }
    }
}
