/*
 * Plain holder for one question-bank record, with every field a string property.
 */
namespace MyProject
{
   /// <summary>
   /// There is no constructor or validation, so every property stays null until it is set.
   /// </summary>
   public class 题库
   {
       public string 序号 { get; set; }
       public string 科目 { get; set; }
       public string 环节 { get; set; }
       public string 子环节 { get; set; }
       public string 题目类型 { get; set; }
       public string 题目 { get; set; }
       public string 选项1 { get; set; }
       public string 选项2 { get; set; }
       public string 选项3 { get; set; }
       public string 选项4 { get; set; }
       public string 选项5 { get; set; }
       public string 选项6 { get; set; }
       public string 答案 { get; set; }
       public string 解析 { get; set; }
       public string 备注 { get; set; }
   }
}
