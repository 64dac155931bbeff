using System;
using System.Collections;
using System.Data.Common;
using Selmevex.Core.Component.Automation.Implementation.Documents;
using Selmevex.Core.Framework.Implementation.Connectors;
using Selmevex.Core.Framework.Interfaces.Connectors;
using Selmevex.Core.Framework.Interfaces.Documents;
using Selmevex.Core.Framework.Interfaces.Formats;

namespace Selmevex.Core.Component.Automation.Implementation.Formats
{
  /// <summary>
  /// Saves, reads and deletes recipes in the core database.
  /// </summary>
  public class CoreRecipeFormat
  {
    /// <summary>
    /// Writes a dirty recipe: an update by id, or an insert when no row has that id. A clean
    /// recipe is left alone. Database errors reach the caller.
    /// </summary>
    public bool SaveDocument(IDocument inDocument, IDataConnector inConnector, DbTransaction inTransaction)
    {
      var recipe = (Recipe)inDocument;

      if (recipe.IsDirty == false)
        return true;

      var databaseConnector = (CoreDatabaseConnector)inConnector;
      var parameters = new Hashtable();
      parameters.Add("@RecipeId", recipe.RecipeId);
      parameters.Add("@Name", recipe.Name);
      parameters.Add("@Content", recipe.Content);

      if (databaseConnector.ExecuteNonQuery(
            "UPDATE Recipes SET Name = @Name, Content = @Content WHERE RecipeId = @RecipeId", parameters, inTransaction) == 0)
        databaseConnector.ExecuteNonQuery(
          "INSERT INTO Recipes (RecipeId, Name, Content) VALUES (@RecipeId, @Name, @Content)", parameters, inTransaction);

      recipe.IsDirty = false;
      return true;
    }

    /// <summary>
    /// Reads the recipe given by RECIPE_ID, else by RECIPE_NAME; null when none matches.
    /// </summary>
    public IDocument RetrieveDocument(Hashtable inFilter, IDataConnector inConnector)
    {
      bool byId = inFilter.ContainsKey(FilterHashKeys.RECIPE_ID);
      var parameters = new Hashtable();
      parameters.Add("@Key", byId ? inFilter[FilterHashKeys.RECIPE_ID] : inFilter[FilterHashKeys.RECIPE_NAME]);

      ArrayList rows = ((CoreDatabaseConnector)inConnector).RetrieveRows(
        "SELECT RecipeId, Name, Content FROM Recipes WHERE " + (byId ? "RecipeId" : "Name") + " = @Key", parameters);

      if (rows.Count == 0)
        return null;

      var row = (object[])rows[0];
      return new Recipe { RecipeId = (Guid)row[0], Name = (string)row[1], Content = (string)row[2], IsDirty = false };
    }

    /// <summary>
    /// Deletes the recipe by id; false when no row was deleted.
    /// </summary>
    public bool DeleteDocument(IDocument inDocument, IDataConnector inConnector)
    {
      var parameters = new Hashtable();
      parameters.Add("@RecipeId", ((Recipe)inDocument).RecipeId);

      return ((CoreDatabaseConnector)inConnector).ExecuteNonQuery(
        "DELETE FROM Recipes WHERE RecipeId = @RecipeId", parameters, null) > 0;
    }
  }
}
