/*
 * Issues the next code of a rule type for the logged-in user. It reads the user's kc_codeRule row;
 * if the row is missing, it asks CodeRuleService to create the user's rules and reads again. It
 * computes the code from the row's counters, writes the counters back, and then logs every issued
 * code in kc_codeRecord. That record table is the counter only when no rule row exists.
 */
using System;
using DataUtil;
using NetShop.OperateUtil;
using NetShop.Stock.Service;

namespace NetShop.Common
{
    /// <summary>
    /// 按 kc_codeRule 中当前账户的编号规则生成下一个编号，并在 kc_codeRecord 中记录
    /// </summary>
    public static class CodeGenerator
    {
        /// <summary>
        /// 取下一个编号：前缀 + (按日期流水时的日期 yyyyMMdd) + 补零的流水号。每次调用流水号加一。
        /// </summary>
        public static string GetNextCode(CodeRuleEnum rule)
        {
            int codeType = (int)rule;
            string userName = LoginOnLine.CurLoginUser.UserName;
            Entity ruleEnt = new Entity("kc_codeRule").GetFirstByWhere("codeType={0} and sszgUserName={1}", codeType, userName);
            if (ruleEnt == null)
            {
                //当前账户还没有该类型的规则时，先按 system 的规则分配账户的编号规则
                new CodeRuleService().CreateUserCodeRules();
                ruleEnt = new Entity("kc_codeRule").GetFirstByWhere("codeType={0} and sszgUserName={1}", codeType, userName);
            }

            string code;
            if (ruleEnt == null)
            {
                //没有任何规则时，按编号记录数流水（无前缀）
                int count = DbUtil.GetIntBySql("select count(*) from kc_codeRecord where codeRuleType={0} and sszgUserName={1}", codeType, userName);
                // For example, with 9 earlier records the code is "0010". Past 9999 the number
                // simply grows longer.
                code = (count + 1).ToString().PadLeft(4, '0');
            }
            else
            {
                string prefix = ruleEnt.GetString("prefix");
                int suffixValue = ruleEnt.GetInt("currentSuffixValue");
                if (ruleEnt.GetBoolean("byDate"))
                {
                    //按日期流水：日期变了流水号从1开始
                    int today = ToDateValue(DateTime.Now);
                    // When the stored day differs from today, the counter restarts, so the first
                    // code of each day ends in 1.
                    if (ruleEnt.GetInt("currentDateValue") != today)
                    {
                        suffixValue = 0;
                    }
                    suffixValue++;
                    int size = ruleEnt.GetInt("byDateSize");
                    // For example, with prefix "CG", byDateSize 3 and the third code of the day,
                    // the code is "CG", then today's yyyyMMdd, then "003". A size of 0 or less
                    // pads to width 1, which adds no zeros.
                    code = prefix + today.ToString() + suffixValue.ToString().PadLeft(size > 0 ? size : 1, '0');
                    ruleEnt["currentDateValue"] = today;
                }
                else
                {
                    suffixValue++;
                    int initialValue = ruleEnt.GetInt("initialValue");
                    // initialValue is a floor. With a current value of 0 and an initial value of
                    // 100, the first code uses 100, and later codes count up from there.
                    if (suffixValue < initialValue)
                    {
                        suffixValue = initialValue;
                    }
                    int size = ruleEnt.GetInt("suffixSize");
                    code = prefix + suffixValue.ToString().PadLeft(size > 0 ? size : 1, '0');
                }
                // Both branches store the new counter. In date mode the stored currentDateValue
                // lets the next call detect a change of day.
                ruleEnt["currentSuffixValue"] = suffixValue;
                ruleEnt["lastCode"] = code;
                ruleEnt["modifyTime"] = DateTime.Now;
                ruleEnt.UpdateByKey();
            }

            Entity record = new Entity("kc_codeRecord");
            record["codeRuleType"] = codeType;
            record["code"] = code;
            record["sszgUserName"] = userName;
            record["modifyTime"] = DateTime.Now;
            record.Insert();
            return code;
        }

        private static int ToDateValue(DateTime date)
        {
            // Packs the date as a yyyyMMdd integer, so month 3, day 5 ends in 0305.
            return date.Year * 10000 + date.Month * 100 + date.Day;
        }
    }
}
