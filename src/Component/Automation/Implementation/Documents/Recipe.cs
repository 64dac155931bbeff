using System;
using Selmevex.Core.Framework.Interfaces.Documents;

namespace Selmevex.Core.Component.Automation.Implementation.Documents
{
  /// <summary>
  /// An automation recipe. A new recipe has a new id and is dirty.
  /// </summary>
  public class Recipe : IDocument
  {
    public Recipe()
    {
      RecipeId = Guid.NewGuid();
      IsDirty = true;
    }

    public Guid RecipeId { get; set; }

    public string Name { get; set; }

    public string Content { get; set; }

    #region IDocument Members

    public bool IsDirty { get; set; }

    #endregion
  }
}
